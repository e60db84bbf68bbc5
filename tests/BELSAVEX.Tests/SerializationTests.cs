using System.IO;
using System.Runtime.Serialization;
using BELSAVEX;
using Xunit;

namespace BELSAVEX.Tests
{
    /// Job 12: every type is a DataContract that round-trips through DataContractSerializer.
    public class SerializationTests
    {
        static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void ValuesReadBackEqual()
        {
            var m4 = new mat4(1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16);
            Assert.Equal(m4, RoundTrip(m4));
            var d3 = new dmat3(1, 2, 3, 4, 5, 6, 7, 8, 9.5);
            Assert.Equal(d3, RoundTrip(d3));
            Assert.Equal(new vec3(1, 2, 3), RoundTrip(new vec3(1, 2, 3)));
            Assert.Equal(new imat3x2(1, -2, 3, -4, 5, -6), RoundTrip(new imat3x2(1, -2, 3, -4, 5, -6)));
            Assert.Equal(new bvec3(true, false, true), RoundTrip(new bvec3(true, false, true)));
            Assert.Equal(new mat2x3(1, 2, 3, 4, 5, 6), RoundTrip(new mat2x3(1, 2, 3, 4, 5, 6)));
        }
    }
}

using System;
using BELSAVEX;

// A short tour of the library as a caller uses it.
class Program
{
    static void Main()
    {
        var a = new vec3(1, 2, 3);
        var b = new vec3(4, 5, 6);
        var c = new vec3(1, 2, 3);
        var m = new mat3(1, 2, 0, 0, 1, 0, 0, 0, 2);   // arguments row by row
        var n = new mat3(2f);                            // 2 on the diagonal

        Console.WriteLine("a               = " + a.ToString());
        Console.WriteLine("m               = " + m.ToString());
        Console.WriteLine("m * a           = " + (m * a).ToString());
        Console.WriteLine("a * m           = " + (a * m).ToString());
        Console.WriteLine("m * n           = " + (m * n).ToString());
        Console.WriteLine("math.Dot(a, b)  = " + math.Dot(a, b).ToString());
        Console.WriteLine("math.Dot(a, m)  = " + math.Dot(a, m).ToString());
        Console.WriteLine("Transpose(m)    = " + math.Transpose(m).ToString());
        Console.WriteLine("Normalize(b)    = " + math.Normalize(b).ToString());
        Console.WriteLine("a == b          = " + (a == b).ToString());
        Console.WriteLine("All(a == c)     = " + bmath.All(a == c).ToString());
        Console.WriteLine("All(a == b)     = " + bmath.All(a == b).ToString());
    }
}

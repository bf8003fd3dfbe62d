using System;
using System.Collections.Generic;
using System.Globalization;
namespace DrawMethod_BBT_Z_EQ_D_0
{
    class Program
    {
        static void Main(string[] args)
        {
            var (names, draw) = new DrawMethod_BBT_Z_EQ_D_0().DrawMethod();
            var s = new Dictionary<string, string>();
            var d = new Dictionary<string, double>();
            foreach (var arg in args)
            {
                var kv = arg.Split(new[] { '=' }, 2);
                if (double.TryParse(kv[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var v)) d[kv[0]] = v;
                else s[kv[0]] = kv[1];
            }
            Console.WriteLine(string.Join(" ", names));
            draw(s, d, new List<ulong>());
        }
    }
}

/*
 * Runs the drawing action of DrawMethod_BBT_Z_EQ_D_0 on key=value command-line arguments.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
namespace DrawMethod_BBT_Z_EQ_D_0
{
    class Program
    {
        static void Main(string[] args)
        {
            var s = new Dictionary<string, string>();
            var d = new Dictionary<string, double>();
            // The split limit of 2 keeps any later '=' in the value, and an argument without '='
            // leaves kv[1] out of range.
            foreach (var kv in args.Select(arg => arg.Split(new[] { '=' }, 2)))
            {
                if (double.TryParse(kv[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var v)) d[kv[0]] = v; else s[kv[0]] = kv[1];
            }
            new DrawMethod_BBT_Z_EQ_D_0().DrawMethod().Item2(s, d, new List<ulong>());
        }
    }
}

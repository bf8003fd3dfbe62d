/*
 * Runs the draw action once on fixed inputs and checks the method name and the order and arguments
 * of the host calls, read from the console lines the stub prints.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
namespace DrawMethod_BBT_Z_EQ_D_0
{
    public class DrawMethodTests
    {
        [Fact]
        public void DrawsTheEarWallSolid()
        {
            var (names, draw) = new DrawMethod_BBT_Z_EQ_D_0().DrawMethod();
            var s = new Dictionary<string, string> { ["color"] = "#0080FF" };
            var d = new Dictionary<string, double>
            {
                ["EQL"] = 10, ["EQL1"] = 2, ["BQL"] = 1, ["EQH1"] = 1, ["EQH2"] = 1.5, ["EQH3"] = 6, ["EQW1"] = 3, ["EQW2"] = 0.5,
                ["P"] = 45, ["W"] = 1, ["a"] = 30, ["x"] = 100, ["y"] = 200, ["z"] = 5, ["北偏角"] = 30
            };
            var output = new StringWriter();
            // The stub's static id counter makes ids 1, 2 and 3 right only if nothing was created
            // earlier in the process.
            Console.SetOut(output);
            draw(s, d, new List<ulong>());
            var lines = output.ToString().Trim().Split('\n');
            // by hand: K = 2, Y7 = 7, X = 3√3, X1 = 2.5√3, Z1 = 1, Z2 = 2
            Assert.Equal(new[] { "BBT_Z_EQ_D_0" }, names);
            // Coordinates print rounded to three decimals, and both profiles are lofted into solid
            // 3 and deleted before it is turned by 30 and moved to (x, y, z).
            Assert.Equal(new[]
            {
                "CreatePline 1 (-3, -5.804, 2) (-3, 3.196, 2) (-3, 3.196, -0.5) (-3, 1.196, -0.5) (-3, -5.804, 1) closed",
                "CreatePline 2 (-2.5, -6.67, 3) (-2.5, 2.33, 3) (-2.5, 2.33, 0.5) (-2.5, 0.33, 0.5) (-2.5, -6.67, 2) closed",
                "LoftSolid 3 1 2", "ObjectDelete 1", "ObjectDelete 2", "ObjectTransform_Z 3 30", "ObjectMove 3 (0, 0, 0) (100, 200, 5)"
            }, lines.Take(7));
            Assert.Equal(16, lines.Count(l => l.StartsWith("AddXData 3 ")));
            Assert.Contains("AddXData 3 北偏角=30", lines);
            // The hex pairs 00, 80 and FF give 0, 128 and 255.
            Assert.Equal("SetObjectColor 3 0 128 255", lines.Last());
        }
    }
}

/*
 * Registers a drawing routine under the key "BBT_Z_EQ_D_0" that turns string and numeric
 * parameters into a solid. It builds two closed five-point outlines, lofts a solid between them
 * and deletes the outlines. It then rotates the solid about Z by the "北偏角" value, moves it from
 * the origin to (x, y, z), attaches every parameter as extended data and colors it.
 */
using MainFormWithIterface;
using Mrx.Plugin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI.WebControls;
using static Mrx.Plugin.Tools;
using Point = Mrx.Plugin.Point;
namespace DrawMethod_BBT_Z_EQ_D_0
{
    public class DrawMethod_BBT_Z_EQ_D_0 : IDrawMethod
    {
        public (string[], Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>>) DrawMethod()
        {
            return (new[] { "BBT_Z_EQ_D_0" }, (s, d, tempIds) =>
            {
                // P is read in degrees and kept as its tangent, a slope; A is converted to
                // radians. A missing key makes the indexer throw.
                double EQL = d["EQL"];double EQL1  = d["EQL1"];double BQL = d["BQL"];double EQH1  = d["EQH1"];double EQH2  = d["EQH2"];double EQH3  = d["EQH3"];double EQW1  = d["EQW1"];double EQW2 = d["EQW2"];double P = Math.Tan(d["P"] * Math.PI / 180);double W = d["W"];double A = d["a"] * Math.PI / 180;
                // EQH cancels out of every vertex height, because each Z1 or Z2 term is followed
                // by "- EQH".
                double EQH = 5;
                // At A = 90° both X and X1 are 0, so the outlines line up in Y. Z2 sits EQW2 /
                // sin(A) * P above Z1.
                double Y6 = EQL1; double Y7 = EQL - EQL1 - BQL; double K = BQL / Math.Sin(A); double Z1 = EQH - (EQW1 - W) / Math.Sin(A) * P; double Z2 = EQH - (EQW1 - W) / Math.Sin(A) * P + EQW2 / Math.Sin(A) * P; double X = EQW1 * Math.Tan(Math.Abs(A - (Math.PI / 2))); double X1 = (EQW1 - EQW2) * Math.Tan(Math.Abs(A - (Math.PI / 2)));
                double x = d["x"];double y = d["y"];double z = d["z"];var BPJ = d["北偏角"];
                Point[] pts1 = new[]
                {
                    new Point(-EQW1, X - K - Y6 - Y7, Z1 + EQH3 - EQH),
                    new Point(-EQW1, X - K, Z1 + EQH3 - EQH),
                    new Point(-EQW1, X - K, Z1 + EQH3 - EQH - EQH1 - EQH2),
                    new Point(-EQW1, X - K - Y6, Z1+EQH3 - EQH -EQH1 - EQH2),
                    new Point(-EQW1, X - K - Y6 - Y7, Z1 + EQH3 - EQH-EQH1), };

                // The same outline shape as pts1, placed at x = -EQW1 + EQW2 and using X1 and Z2.
                Point[] pts2 = new[] {
                    new Point(-EQW1 + EQW2, X1 - K - Y6 - Y7, Z2 + EQH3 - EQH),
                    new Point(-EQW1 + EQW2, X1 - K, Z2 + EQH3 - EQH),
                    new Point(-EQW1 + EQW2, X1 - K, Z2 + EQH3 - EQH - EQH1 - EQH2),
                    new Point(-EQW1 + EQW2, X1 - K - Y6, Z2+EQH3 - EQH -EQH1 - EQH2),
                    new Point(-EQW1 + EQW2, X1 - K - Y6 - Y7, Z2 + EQH3 - EQH-EQH1)
                };
                var id0 = CCreateObject.CreatePline(ref pts1[0], pts1.Length, true);
                var id1 = CCreateObject.CreatePline(ref pts2[0], pts2.Length, true);
                var ids = new[] { id0, id1 };
                // The loft needs both outlines to exist, so they are deleted only after it runs.
                var id = CCreateObject.LoftSolid(ref ids[0], ids.Length);
                CCreateObject.ObjectDelete(id0);
                CCreateObject.ObjectDelete(id1);
                // Rotating before the move keeps the rotation about the origin.
                CCreateObject.ObjectTransform_Z(id, BPJ);
                CCreateObject.ObjectMove(id, new Point(), new Point(x, y, z));
                foreach (var kv in s)
                {
                    AddXData(id, kv.Key, kv.Value);
                }
                foreach (var kv in d)
                {
                    AddXData(id, kv.Key, kv.Value.ToString());
                }
                // The parameters must contain a "color" entry.
                var color = (Color)new WebColorConverter().ConvertFromString(s["color"]);
                SetObjectColor(id, color.R, color.G, color.B);
            });
        }
    }
}

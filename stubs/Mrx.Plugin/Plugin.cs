// Stand-in for the CAD host's API (Mrx.Plugin) and its main form's interface (MainFormWithIterface): it draws nothing, each call prints one line.
using System;
using System.Collections.Generic;
using System.Globalization;
namespace MainFormWithIterface
{
    public interface IDrawMethod
    {
        (string[], Action<Dictionary<string, string>, Dictionary<string, double>, List<ulong>>) DrawMethod();
    }
}
namespace Mrx.Plugin
{
    public struct Point
    {
        public double X, Y, Z;
        public Point(double x, double y, double z) { X = x; Y = y; Z = z; }
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###})", X, Y, Z);
    }
    public static class CCreateObject
    {
        static ulong lastId;
        internal static ulong Print(string name, ulong id, params object[] args)
        {
            Console.WriteLine((name + " " + id + " " + string.Join(" ", args)).TrimEnd());
            return id;
        }
        public static unsafe ulong CreatePline(ref Point first, int count, bool closed)
        {
            var pts = new object[count];
            fixed (Point* p = &first)
                for (int i = 0; i < count; i++) pts[i] = p[i];
            return Print("CreatePline", ++lastId, string.Join(" ", pts), closed ? "closed" : "open");
        }
        public static unsafe ulong LoftSolid(ref ulong firstId, int count)
        {
            var ids = new object[count];
            fixed (ulong* p = &firstId)
                for (int i = 0; i < count; i++) ids[i] = p[i];
            return Print("LoftSolid", ++lastId, ids);
        }
        public static void ObjectDelete(ulong id) => Print("ObjectDelete", id);
        public static void ObjectTransform_Z(ulong id, double angle) => Print("ObjectTransform_Z", id, angle);
        public static void ObjectMove(ulong id, Point from, Point to) => Print("ObjectMove", id, from, to);
    }
    public static class Tools
    {
        public static void AddXData(ulong id, string key, string value) => CCreateObject.Print("AddXData", id, key + "=" + value);
        public static void SetObjectColor(ulong id, byte r, byte g, byte b) => CCreateObject.Print("SetObjectColor", id, r, g, b);
    }
}

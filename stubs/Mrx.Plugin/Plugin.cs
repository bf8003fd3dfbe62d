// Stand-in for the CAD host's API and its main form's interface: it draws nothing, each call prints one line.
using System;
using System.Collections.Generic;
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
        public override string ToString() => FormattableString.Invariant($"({X:0.###}, {Y:0.###}, {Z:0.###})");
    }
    public static class CCreateObject
    {
        static ulong lastId;
        internal static ulong Print(string name, ulong id, params object[] args) { Console.WriteLine(string.Join(" ", name, id, string.Join(" ", args)).TrimEnd()); return id; }
        static unsafe string Read<T>(ref T first, int count) where T : unmanaged
        {
            var items = new object[count];
            fixed (T* p = &first)
                for (int i = 0; i < count; i++) items[i] = p[i];
            return string.Join(" ", items);
        }
        public static ulong CreatePline(ref Point first, int count, bool closed) => Print("CreatePline", ++lastId, Read(ref first, count), closed ? "closed" : "open");
        public static ulong LoftSolid(ref ulong firstId, int count) => Print("LoftSolid", ++lastId, Read(ref firstId, count));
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

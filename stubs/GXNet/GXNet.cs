// Stand-in for the host program's GX API (GeoEngine.Core.GXNet), which comes with the host and
// can't be had here. It holds only the members that the extension and the example host call: the
// host's parameter store for real, the rest as plain stand-ins (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace GeoEngine.Core.GXNet
{
    /// <summary>Marks the method that the host calls to run a GX.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class CGXAttribute : Attribute
    {
        public CGXAttribute(string description) { }
    }

    /// <summary>Thrown by a failing GX call; its message stays as the pending error.</summary>
    public class CERROR : Exception
    {
        public CERROR(string message) : base(message)
        {
            CSYS.pendingError = message;
        }
    }

    /// <summary>A copy of one group of the parameter store.</summary>
    public class CREG : IDisposable
    {
        internal string group;
        internal readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static CREG Create(int size) { return new CREG(); }

        public void Dispose() { values.Clear(); }
    }

    /// <summary>The host's image utilities: only the grid header is read.</summary>
    public static class CIMU
    {
        // The host's grid format can't be had: the header of an ESRI ASCII grid is read instead.
        public static void GridStat(string grid, ref int type, ref int nx, ref int ny, ref double dx, ref double dy,
            ref int kx, ref double x0, ref double y0, ref double rot, ref double baseValue, ref double mult)
        {
            var header = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (var line in File.ReadLines(grid))
                {
                    var parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    double value;
                    if (parts.Length != 2 || !char.IsLetter(parts[0][0])
                        || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                        break;
                    header[parts[0]] = value;
                }
            }
            catch (Exception ex)
            {
                throw new CERROR(string.Format("Unable to read grid \"{0}\": {1}", grid, ex.Message));
            }
            if (!new[] { "ncols", "nrows", "xllcorner", "yllcorner", "cellsize" }.All(header.ContainsKey))
                throw new CERROR(string.Format("\"{0}\" has no grid header", grid));

            type = 0;
            nx = (int)header["ncols"];
            ny = (int)header["nrows"];
            dx = dy = header["cellsize"];
            kx = 1;
            x0 = header["xllcorner"];
            y0 = header["yllcorner"];
            rot = 0;
            baseValue = 0;
            mult = 1;
        }
    }

    /// <summary>The host's system calls: its parameter store, modes, errors and GX runs.</summary>
    public static class CSYS
    {
        public const int iDUMMY = -2147483647;
        public const double rDUMMY = -1.0E32;

        static readonly Dictionary<string, Dictionary<string, string>> store =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        static int interactive;
        internal static string pendingError = "";

        static Dictionary<string, string> Group(string group)
        {
            Dictionary<string, string> keys;
            if (!store.TryGetValue(group, out keys))
                store[group] = keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            return keys;
        }

        public static void GtString(string group, string key, ref string value)
        {
            string stored;
            value = Group(group).TryGetValue(key, out stored) ? stored : "";
        }

        public static int iExistString(string group, string key)
        {
            return Group(group).ContainsKey(key) ? 1 : 0;
        }

        public static void SetString(string group, string key, string value) { Group(group)[key] = value ?? ""; }

        public static void SetInt(string group, string key, int value) { SetString(group, key, value.ToString(CultureInfo.InvariantCulture)); }

        public static void SetReal(string group, string key, double value) { SetString(group, key, value.ToString("R", CultureInfo.InvariantCulture)); }

        public static int iGetInt(string group, string key)
        {
            string text = "";
            GtString(group, key, ref text);
            int value;
            return int.TryParse(text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : iDUMMY;
        }

        public static double rGetReal(string group, string key)
        {
            string text = "";
            GtString(group, key, ref text);
            double value;
            return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : rDUMMY;
        }

        public static void GetREG(CREG reg, string group)
        {
            reg.group = group;
            reg.values.Clear();
            foreach (var entry in Group(group))
                reg.values[entry.Key] = entry.Value;
        }

        public static void SetREG(CREG reg)
        {
            foreach (var entry in reg.values)
                SetString(reg.group, entry.Key, entry.Value);
        }

        public static int iInteractive() { return interactive; }

        public static void SetInteractive(int value) { interactive = value; }

        // The example host runs no scripts.
        public static int iScript() { return 0; }

        /// <summary>Ends the GX: the host reports the message.</summary>
        public static void Abort(string message) { throw new ApplicationException(message); }

        public static void ShowError()
        {
            if (pendingError.Length > 0)
                Console.Error.WriteLine(pendingError);
        }

        public static int iClearErrAP()
        {
            pendingError = "";
            return 0;
        }

        public static void SetInfoLine(string line) { Console.WriteLine(line); }

        public static void ITempFileName(string name, ref string path)
        {
            string file = name.Substring(name.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + "_" + file);
        }

        // A plain stand-in for the host's forward calculations: it names the GX and its calc target.
        public static int iRunGXEx(string gx, ref int ret)
        {
            string target = gx.StartsWith("gms3magf", StringComparison.OrdinalIgnoreCase) ? "MCALC" : "GCALC";
            string file = "";
            GtString("BELVEDOR_E3GRID", target, ref file);
            Console.WriteLine("{0}: {1}={2}", gx, target, file);
            ret = 0;
            return 0;
        }

        /// <summary>The example host's part: fills the store from an INI file ([GROUP], then KEY=value).</summary>
        public static void LoadParameters(string file)
        {
            store.Clear();
            string group = "";
            foreach (var line in File.ReadLines(file).Select(l => l.Trim()))
            {
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                    group = line.Substring(1, line.Length - 2);
                else if (equals > 0)
                    SetString(group, line.Substring(0, equals), line.Substring(equals + 1));
            }
        }

        /// <summary>The example host's part: writes the store back in INI form.</summary>
        public static void SaveParameters(string file)
        {
            File.WriteAllLines(file, store.Where(g => g.Value.Count > 0).SelectMany(g =>
                new[] { "[" + g.Key + "]" }.Concat(g.Value.Select(k => k.Key + "=" + k.Value))));
        }
    }
}

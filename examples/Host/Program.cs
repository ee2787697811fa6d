// Example host: does the host program's part for one page of the joint inversion extension.
// Usage: Host.exe ComponentsPage|ParametersPage <parameters.ini> [--batch]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GeoEngine.Core.GXNet;

static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Host.exe ComponentsPage|ParametersPage <parameters.ini> [--batch]");
            return 2;
        }
        string file = Path.GetFullPath(args[1]);
        // Grid names in the parameters are relative to the file's folder, the host's project folder.
        Directory.SetCurrentDirectory(Path.GetDirectoryName(file));
        CSYS.LoadParameters(file);
        CSYS.SetInteractive(args.Contains("--batch") ? 0 : 1);

        var pageType = Type.GetType("BELVEDOR.JointInversion." + args[0] + ", BELVEDOR.JointInversion", true);
        object page = Activator.CreateInstance(pageType, 1);
        int exitCode = 0;
        try
        {
            pageType.GetMethods().First(method => method.IsDefined(typeof(CGXAttribute))).Invoke(page, null);
        }
        catch (TargetInvocationException abort)
        {
            Console.Error.WriteLine("Aborted: " + abort.InnerException.Message);
            exitCode = 1;
        }
        CSYS.SaveParameters(file);
        return exitCode;
    }
}

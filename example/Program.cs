using System.Collections;
using System.Configuration.Install;
using System.Reflection;

class Program
{
    static void Main(string[] args)
    {
        // Mono's Installer.Install raises no events; its InstallContext(string, string[]) keeps "/" in keys and lowercases values.
        var installer = new QUANONEX.Scanner.Install.Installer { Context = new InstallContext() };
        installer.Context.Parameters["targetdir"] = args[0];
        typeof(Installer).GetMethod("OnAfterInstall", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(installer, new object[] { new Hashtable() });
    }
}

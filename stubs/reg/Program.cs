// Stand-in for Windows' reg.exe: "add KEY [/f] (/ve | /v NAME) /d DATA" stores DATA in the file KEY/NAME ("@" for /ve).
class Program
{
    static void Main(string[] args)
    {
        string name = "@", data = "";
        for (int i = 2; i < args.Length; i++)
        {
            if (args[i] == "/v") name = args[++i];
            else if (args[i] == "/d") data = args[++i];
        }
        System.IO.Directory.CreateDirectory(args[1]);
        System.IO.File.WriteAllText(System.IO.Path.Combine(args[1], name), data);
    }
}

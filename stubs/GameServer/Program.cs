// Stand-in for the game server: it prints what clients send and sends what it is told; it decides
// nothing by itself.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

/// <summary>
/// dotnet run --project stubs/GameServer -- [port] [script], from the folder that holds res/.
/// The port is the argument, else the first port of res/serverlist.xml, else 30001. The script's
/// lines, then stdin's, are run one by one: a message line (see StandInServer), "sleep SECONDS",
/// "wait CName" (until a client sends one), "every SECONDS line" (repeats a message line);
/// a line starting with '#' is a comment. After stdin ends it keeps serving until stopped.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        string list = "res/serverlist.xml", script = null;
        Match m = File.Exists(list) ? Regex.Match(File.ReadAllText(list), @"port\W+(\d+)", RegexOptions.IgnoreCase) : Match.Empty;
        int port = m.Success ? int.Parse(m.Groups[1].Value) : 30001, p;
        foreach (string a in args)
            if (int.TryParse(a, out p))
                port = p;
            else
                script = a;
        StandInServer server = new StandInServer(port);
        if (script != null)
            foreach (string line in File.ReadAllLines(script))
                Run(server, line);
        for (string line; (line = Console.ReadLine()) != null;)
            Run(server, line);
        Thread.Sleep(Timeout.Infinite);
    }

    static void Run(StandInServer server, string line)
    {
        string[] w = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (w.Length == 0 || w[0].StartsWith("#"))
                return;
            if (w[0] == "sleep")
                Thread.Sleep((int)(double.Parse(w[1]) * 1000));
            else if (w[0] == "wait")
                server.Wait(w[1]);
            else if (w[0] == "every")
                new Thread(() =>
                {
                    for (;; Thread.Sleep((int)(double.Parse(w[1]) * 1000)))
                        server.Send(w[2]);
                }) { IsBackground = true }.Start();
            else
                server.Send(line);
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + e.Message);
        }
    }
}

// The program's start: does the Unity player's part (see UnityPlayer.cs). Usage: Host --data DIR, then one
// command a line on standard input: frames N, move NAME|X Y, click NAME|X Y, scroll DY, set NAME VALUE, show, quit.
using System;

public static class Program
{
    public static int Main(string[] args)
    {
        int at = Array.IndexOf(args, "--data");
        if (at < 0 || at + 1 >= args.Length)
        {
            Console.Error.WriteLine("usage: Host --data DIR");
            return 2;
        }
        UnityPlayer player = new UnityPlayer(args[at + 1]);
        player.LoadScene(0);
        Console.Write(player.Command("frames 1"));
        string line;
        while (!player.quit && (line = Console.ReadLine()) != null)
        {
            try
            {
                Console.Write(player.Command(line));
            }
            catch (Exception e)
            {
                Console.WriteLine("exception: " + e);
            }
        }
        return 0;
    }
}

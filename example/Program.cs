// The console start: dotnet run --project example -- SCENE [Key=Value ...]
// SCENE is Play1, Play2 or Play3; each Key=Value is a PlayerPrefs value that the game's menu would
// have saved. Commands, one a line: tap N, wait S, back, click NAME. Quit or the end of input ends it.
using System;
using UnityEngine;

if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run --project example -- Play1|Play2|Play3 [Key=Value ...]");
    return 2;
}
Engine engine = new Engine();
foreach (string arg in args[1..])
{
    string[] pair = arg.Split('=', 2);
    if (pair.Length != 2 || !int.TryParse(pair[1], out int value))
    {
        Console.WriteLine("not a Key=Value with a whole number: " + arg);
    }
    else if (pair[0] == "DaNoAds" || (pair[0].StartsWith("Buy") && pair[0].Length > 3))
    {
        Console.WriteLine("refused: " + pair[0] + " is set by a purchase, and no purchase is made here");
    }
    else
    {
        PlayerPrefs.SetInt(pair[0], value);
    }
}
engine.Load(args[0]);
Console.Write(engine.Screen());
string line;
while (!Application.quitRequested && (line = Console.ReadLine()) != null)
{
    if (!engine.Run(line))
    {
        Console.WriteLine("commands: tap N, wait S, back, click NAME");
        continue;
    }
    Console.Write(engine.Screen());
}
return 0;

// Stand-in support: the one log that every stand-in in stubs/ writes to (notes played, sounds,
// ads, addresses opened, shares, sign-in and social calls, scene loads, quit). example/ prints
// it after each command and the tests read it.
using System.Collections.Generic;

namespace Stubs
{
    public static class Log
    {
        public static readonly List<string> Lines = new List<string>();

        public static void Write(string line)
        {
            Lines.Add(line);
        }
    }
}

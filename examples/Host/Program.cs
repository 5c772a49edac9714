// The start: plays the Unity player's part. Loads scene 0, then runs typed commands from
// standard input, or from the file given as the first argument (see README).
using System;
using System.IO;
using UnityEngine;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            TextReader input = args.Length > 0 ? File.OpenText(args[0]) : Console.In;
            Commands.Boot();
            Console.WriteLine($"scene {Engine.ActiveScene} loaded");
            Commands.Wait(Commands.Step);
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (args.Length > 0) Console.WriteLine("> " + line);
                try { if (!Commands.Run(line, Console.Out)) break; }
                catch (Exception e) when (e is ArgumentException || e is InvalidOperationException || e is IndexOutOfRangeException || e is FormatException)
                {
                    Console.WriteLine("error: " + e.Message);
                }
            }
            return 0;
        }
    }
}

/*
 * Command-line tool that looks up one sample group or sample configuration in SampleResources and
 * prints its fields. The first argument picks which set to search and is passed on as isCanalyzer.
 * The second picks a group or config lookup, and the third is the key. The exit code is 2 for bad
 * arguments, 1 for an unknown key and 0 for success.
 */
using System;
using Vector.CANalyzer.SamplesDescriptions;

public static class Program
{
    public static int Main(string[] args)
    {
        bool isCanalyzer;
        // bool.TryParse accepts true or false in any letter case; any other argument count or
        // value falls through to the usage message.
        if (args.Length != 3 || !bool.TryParse(args[0], out isCanalyzer) || (args[1] != "group" && args[1] != "config"))
        {
            Console.WriteLine("usage: SampleInfo <true|false> <group|config> <key>");
            return 2;
        }

        if (args[1] == "group")
        {
            SampleGroupInfo group = SampleResources.GetSampleGroupInfo(isCanalyzer, args[2]);
            if (group == null)
            {
                Console.WriteLine("Group '" + args[2] + "' not found.");
                return 1;
            }
            Console.WriteLine("DisplayName: " + group.DisplayName);
            Console.WriteLine("Index: " + group.Index);
        }
        else
        {
            SampleConfigInfo config = SampleResources.GetSampleConfigInfo(isCanalyzer, args[2]);
            if (config == null)
            {
                Console.WriteLine("Configuration '" + args[2] + "' not found.");
                return 1;
            }
            Console.WriteLine("DisplayName: " + config.DisplayName);
            Console.WriteLine("Index: " + config.Index);
            Console.WriteLine("Group: " + config.Group);
            Console.WriteLine("Description: " + config.Description);
        }
        return 0;
    }
}

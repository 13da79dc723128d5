/*
 * Prints the first argument after the prefix, then the first one starting with that prefix.
 */
#:project src
using IS.Gesture.Assets.Scripts.Tools.NoLinq;

string prefix = args[0];
string[] items = args[1..];
System.Console.WriteLine("no predicate: " + (items.FirstOrDefault() ?? "null"));
System.Console.WriteLine("starts with " + prefix + ": " + (items.FirstOrDefault(item => item.StartsWith(prefix)) ?? "null"));

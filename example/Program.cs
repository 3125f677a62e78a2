/*
 * Marks each command-line argument as used, prints thirty generated names, then clears the used
 * names and prints one more.
 */
using System;
using jsobfuscator.Business;

class Program
{
	static void Main(string[] args)
	{
		RandomNames names = new RandomNames();
		foreach(string arg in args)
		{
			names.AddUsedName(arg);
		}
		string[] list = new string[30];
		for(int i = 0; i < 30; i++)
		{
			list[i] = names.NewName();
		}
		Console.WriteLine(string.Join(" ", list));
		names.ClearUsedNames();
		Console.WriteLine(names.NewName());
	}
}

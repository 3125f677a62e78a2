/*
 * Produces short lowercase names that avoid a shared list of taken names: callers register names
 * with AddUsedName, draw fresh ones with NewName, and reset with ClearUsedNames.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace jsobfuscator.Business
{
	class RandomNames
	{
		ArrayList usedNames = new ArrayList();
		
		string[] vLetters = new string[] {
			"", "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", 
			"n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z" };
		
		internal void AddUsedName(string Name)
		{
			if(!this.usedNames.Contains(Name))
			{
				this.usedNames.Add(Name);
			}
		}
		
		internal void ClearUsedNames()
		{
			this.usedNames.Clear();
		}
		
		internal string NewName()
		{
			string newName;
			
			// Scanning starts at Count - 1, so an empty list gives -1, which Base26 turns into ""
			// and skips; "" is returned past 17576.
			for(int i = this.usedNames.Count - 1; i <= 17576; i++)
			{
				newName = this.Base26(i);
				
				if(newName != "" && !this.usedNames.Contains(newName))
				{
					this.usedNames.Add(newName);
					return newName;
				}
			}
			
			return "";
		}
		
		private string Base26(int value)
		{
			int quotient;
			int remainder;
			string name = "";
			while(value > 0)
			{
				quotient = value / 26;
				remainder = value - quotient * 26;
				
				// Digits run 1 to 26, not 0 to 25: 26 gives remainder 0, which becomes 26 with
				// quotient 0, so "z"; 27 gives "aa".
				if(remainder == 0)
				{
					remainder = 26;
					quotient -= 1;
				}
				
				name = this.vLetters[remainder] + name;
				value = quotient;
			}
			
			return name;
		}
	}
}

/*
 * Checks that names run from "a" in letter order, that used names are skipped, that clearing
 * restarts the order, and that an empty string marks running out.
 */
using Xunit;
using jsobfuscator.Business;

public class RandomNamesTests
{
	[Fact]
	public void NewNameCountsInBase26()
	{
		RandomNames names = new RandomNames();
		string[] got = new string[52];
		for(int i = 0; i < 52; i++)
		{
			got[i] = names.NewName();
		}
		Assert.Equal("a", got[0]);
		Assert.Equal("z", got[25]);
		// After "z" the sequence widens to two letters.
		Assert.Equal("aa", got[26]);
		Assert.Equal("az", got[51]);
	}
	
	[Fact]
	public void UsedNamesAreHeldOnceAndSkipped()
	{
		RandomNames names = new RandomNames();
		names.AddUsedName("b");
		names.AddUsedName("if");
		names.AddUsedName("b");
		// The duplicate "b" is skipped just once, so "c" follows "a".
		Assert.Equal("a", names.NewName());
		Assert.Equal("c", names.NewName());
	}
	
	[Fact]
	public void ClearUsedNamesStartsOver()
	{
		RandomNames names = new RandomNames();
		names.AddUsedName("a");
		Assert.Equal("b", names.NewName());
		names.ClearUsedNames();
		Assert.Equal("a", names.NewName());
	}
	
	[Fact]
	public void NewNameRunsOutAfterIndex17576()
	{
		RandomNames names = new RandomNames();
		for(int i = 0; i < 17576; i++)
		{
			Assert.NotEqual("", names.NewName());
		}
		// The call after 17576 names returns an empty string rather than throwing.
		Assert.Equal("", names.NewName());
	}
}

/*
 * Checks the top-ten table: scores are kept in descending order with ties after earlier entries,
 * and a table saved to hs.dat in a folder loads back the same way.
 */
using System.IO;
using Xunit;

namespace eTetris
{
	/// <summary>
	/// The top-ten table and hs.dat.
	/// </summary>
	public class HighscoreTests
	{
		[Fact]
		public void AddScoreKeepsTheTopTenInOrder()
		{
			highscore h = new highscore("");
			// A score of 0 does not enter the table, and a tie goes after the earlier equal score,
			// so d follows b.
			h.AddScore(0, "none");
			h.AddScore(50, "a");
			h.AddScore(30, "b");
			h.AddScore(10, "c");
			h.AddScore(30, "d");
			Assert.Equal(new string[] { "a", "b", "d", "c", "-", "-", "-", "-", "-", "-" }, h.Users);
			Assert.Equal(new int[] { 50, 30, 30, 10, 0, 0, 0, 0, 0, 0 }, h.Scores);
			// Seven scores of 20 push c (10) out, and a 5 is lower than all ten places, so it is
			// dropped.
			for (int i = 0; i < 7; i++)
				h.AddScore(20, "e");
			Assert.Equal(new string[] { "a", "b", "d", "e", "e", "e", "e", "e", "e", "e" }, h.Users);
			h.AddScore(5, "f");
			Assert.Equal(new int[] { 50, 30, 30, 20, 20, 20, 20, 20, 20, 20 }, h.Scores);
		}

		[Fact]
		public void ASavedTableLoadsBackFromAnotherFolder()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			highscore h = new highscore(dir);
			h.AddScore(300, "max muster");
			h.AddScore(100, "b");
			h.SaveHighscores();
			// A second highscore on the same folder must load back both names, one of them with a
			// space, and both scores.
			highscore loaded = new highscore(dir);
			loaded.LoadHighscores();
			Assert.Equal(h.Users, loaded.Users);
			Assert.Equal(h.Scores, loaded.Scores);
			Directory.Delete(dir, true);
		}
	}
}

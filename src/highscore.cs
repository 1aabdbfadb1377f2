using System;
using System.IO;

namespace eTetris
{
	/// <summary>
	/// Top-ten table kept in descending order and stored in hs.dat as one "user~score" line per
	/// entry.
	/// </summary>
	class highscore
	{

		const string file = "hs.dat";
		
		public const int mMaxScores = 10;
		private int[] mScores ;
		private string[] mUsers;
		private string mActPath = "" ;

		public highscore(string path)
		{
			mScores = new int[mMaxScores];
			mUsers = new string[mMaxScores];
			for(int i = 0;i < mMaxScores;i++)
			{
				mScores[i] = 0;
				mUsers[i] = "-";
			}
			// path is joined directly to "hs.dat", so it must be empty or end with a separator.
			mActPath = path;
		}

		//   <summary>
		//   the scores
		//   </summary>
		public int[] Scores
		{
			get{return mScores;}
		}

		//   <summary>
		//   the user names
		//   </summary>
		public string[] Users
		{
			get{return mUsers;}
		}

		//   <summary>
		//   Add a user and score to highscore table
		//   </summary>
		//   <param name="newScore">new Score</param>
		//   <param name="newUser">new user</param>
		public void AddScore(int newScore, string newUser)
		{
			// The new entry goes before the first lower score; later entries move down one and the
			// tenth is dropped. Example: 50,30,10 plus 30 gives 50,30,30(new),10. A score that
			// beats no entry, such as 0 against the initial zeros, is not added.
			int[] tmpScore = new int[mMaxScores];
			string[] tmpUserName = new string[mMaxScores];
			bool newUserInserted = false;

			for(int i = 0;i < mMaxScores;i++)
			{
				if(newUserInserted)
				{
					tmpScore[i] = mScores[i-1];
					tmpUserName[i] = mUsers[i-1];
				}
				else
				{
					if (newScore > mScores[i])
					{
						tmpScore[i] = newScore;
						tmpUserName[i] = newUser;
						newUserInserted = true;
					}
						else
					{	
						tmpScore[i] = mScores[i];
						tmpUserName[i] = mUsers[i];
					}

				}
			}		
			mScores = tmpScore;
			mUsers = tmpUserName;
		}

		public void SaveHighscores()
		{
			Stream str = File.Open(mActPath + file,FileMode.Create);
			StreamWriter sw = new StreamWriter(str);
			for(int i = 0;i < mMaxScores;i++)
			{
				// The score follows the last '~', so a user name may hold '~' itself.
				sw.WriteLine("{0}~{1}",mUsers[i],mScores[i]);
			} 
			sw.Close();
			str.Close();
		}

		public void LoadHighscores()
		{
			FileInfo fi = new FileInfo(mActPath + file);
			if(fi.Exists)
			{
				Stream str = File.Open(mActPath + file, FileMode.Open);
				StreamReader sr = new StreamReader(str);
				string[] tmpStr;
				// Exactly ten lines are read. A shorter file or a non-numeric score throws, after the
				// file is closed.
				try
				{
					for(int i = 0;i < mMaxScores;i++)
					{
						string s = sr.ReadLine();
						tmpStr = s.Split('~');
						mUsers[i] = s.Substring(0, s.LastIndexOf('~'));
						mScores[i] = Convert.ToInt32(tmpStr[tmpStr.Length - 1]);
					}
				}
				finally
				{
					sr.Close();
					str.Close();
				}
			}
		}
	}
}

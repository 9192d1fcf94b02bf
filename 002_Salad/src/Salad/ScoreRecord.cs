using System;
using System.Runtime.Serialization;

namespace Salad
{
	/// <summary>
	/// One result in a score log: who played, the score, and the result and level it was filed
	/// under.
	/// </summary>
	[DataContract]
	public class ScoreRecord
	{
		[DataMember]
		public string PlayerName;

		[DataMember]
		public int Score;

		[DataMember]
		public string Result;

		[DataMember]
		public string Level;

		[DataMember]
		public DateTime Date;

		public ScoreRecord(string playerName, int score)
		{
			PlayerName = playerName;
			Score = score;
			Date = DateTime.Now;
		}
	}
}

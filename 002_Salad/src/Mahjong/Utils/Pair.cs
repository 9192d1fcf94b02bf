using System.Runtime.Serialization;

namespace Mahjong.Utils
{
	/// <summary>
	/// Two values kept together; saved with the game, so First and Second are data members.
	/// </summary>
	[DataContract]
	public class Pair<T1, T2>
	{
		[DataMember]
		public T1 First { get; set; }
		[DataMember]
		public T2 Second { get; set; }

		public Pair(T1 first, T2 second)
		{
			First = first;
			Second = second;
		}
	}
}

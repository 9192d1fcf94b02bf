using System.Threading.Tasks;

namespace Salad
{
	/// <summary>
	/// Platform game services: sign-in plus cloud save of raw bytes.
	/// </summary>
	public interface IGameServices
	{
		GameServicesState CurrentState { get; }
		string PlayerName { get; }
		void SignIn();
		void SignOut();
		void RevokeAccess();
		Task<byte[]> LoadAsync();
		Task SaveAsync(byte[] data);
		Task ClearAsync();
	}
}

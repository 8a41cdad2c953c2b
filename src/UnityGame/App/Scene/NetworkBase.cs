namespace UnityGame.App.Scene
{
	/// <summary>通信を行うシーンの基底.</summary>
	public class NetworkBase : Base
	{
	}
}

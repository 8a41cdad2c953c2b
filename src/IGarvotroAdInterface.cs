/// <summary>
/// The ad SDK as GarvotroAdManager sees it; GarvotroSDKAdapter implements it.
/// </summary>
public interface IGarvotroAdInterface
{
}

namespace UnityGame.Ad
{
    /// <summary>
    /// インタースティシャル広告基底
    /// </summary>
    public class AdInterstitial
    {
    }
}

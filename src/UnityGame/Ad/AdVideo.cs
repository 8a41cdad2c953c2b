namespace UnityGame.Ad
{
    /// <summary>
    /// 動画広告基底
    /// </summary>
    public class AdVideo
    {
    }
}

namespace UnityGame.Ad
{
    /// <summary>
    /// 長方形バナー広告基底
    /// </summary>
    public class AdRectangle
    {
    }
}

namespace Garvotro.GameLogic
{
    /// <summary>
    /// Holds the one instance of T that JPSingletonMonoBehaviour hands out.
    /// </summary>
    public static class Manager<T>
    {
        public static T Instance { get; set; }
    }
}

/*
 * Clipboard access class whose board is created as an AndroidBoard on first use.
 */
using UnityEngine;

namespace UnityGame.Lib
{
    /// <summary>
    /// 端末とやり取りするよ。受け取るよ。送るよ。
    /// </summary>
    public partial class UniClipboard
    {
        private static IBoard _board;
        private static IBoard
            board
        {
            // The ?? operator creates the board only while _board is null. Later reads reuse the
            // cached instance.
            get { return _board ?? (_board = CreateBoard()); }
        }

        private static IBoard CreateBoard()
        {
            return new AndroidBoard();
        }
    }
}

/*
 * Holds a sorting layer name and an order in layer, both set in the inspector.
 */
using UnityEngine;

namespace UnityGame.App.Action
{
    public class TextMeshSort : MonoBehaviour
    {
        [SerializeField]
        string _SortingLayer = Sorting.Default;//ソートレイヤー名

        [SerializeField]
        int _OrderInLayer = 0;//ソート順
    }
}

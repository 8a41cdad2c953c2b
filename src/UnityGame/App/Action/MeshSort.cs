/*
 * Holds a sorting layer name, Default unless set, and an order in layer.
 */
using UnityEngine;

namespace UnityGame.App.Action
{
    public class MeshSort : MonoBehaviour
    {
        [SerializeField]
        string _SortingLayer = Sorting.Default;

        [SerializeField]
        int _OrderInLayer = 0;
    }
}

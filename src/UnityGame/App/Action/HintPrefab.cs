/*
 * Holds the list of hint sprites that a prefab carries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityGame.App.Action
{
    public class HintPrefab : MonoBehaviour
    {
        public List<Sprite> Sprite;//ヒント画像
    }
}

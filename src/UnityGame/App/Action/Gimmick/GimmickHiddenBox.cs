/*
 * A GimmickBoxBase with box action objects, trigger and box references, a checkpoint flag with its
 * checkpoint numbers, and a SaveManager reference shared by every instance.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityGame.App.Manager;

namespace UnityGame.App.Action.Gimmick
{
    public class GimmickHiddenBox : GimmickBoxBase
    {
        [SerializeField] List<GameObject> _BoxAction;
        [SerializeField] GameObject _Trigger;
        [SerializeField] GameObject _Box;
        [SerializeField] private bool _IsCheckPointActive;
        [SerializeField] private List<int> _CheckNo;
        private static SaveManager _SaveManager;
    }
}

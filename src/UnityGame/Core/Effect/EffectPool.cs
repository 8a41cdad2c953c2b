/*
 * A UniRx Toolkit ObjectPool of EffectBase. When the pool has no idle object to hand out, it calls
 * CreateInstance to clone the prefab under the given parent.
 */
using UniRx.Toolkit;
using UnityEngine;
using UnityGame.Utility;

namespace UnityGame.Core.Effect
{
	/// <summary>
	/// プール.
	/// </summary>
	public class EffectPool : ObjectPool<EffectBase>
	{
		private readonly Transform _ParentTransform;
		private readonly GameObject _Prefab;

		public EffectPool(Transform parent, GameObject prefab)
		{
			_ParentTransform = parent;
			_Prefab = prefab;
		}

		/// <summary>
		/// プレハブを親の下に複製する.
		/// </summary>
		protected override EffectBase CreateInstance()
		{
			// GetComponent returns null if the prefab has no EffectBase.
			return Object.Instantiate(_Prefab, _ParentTransform).GetComponent<EffectBase>();
		}
	}
}

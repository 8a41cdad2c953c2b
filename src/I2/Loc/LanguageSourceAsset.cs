using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif
using I2.Loc;


namespace I2.Loc
{
	public class LanguageSourceAsset : ScriptableObject , ILanguageSource
	{
		public LanguageSourceData mSource = new LanguageSourceData();
		public LanguageSourceData SourceData { get { return mSource; } set { mSource = value; } }
	}
}

/*
 * Static class keeping a list of TranslationJob objects and a list of UnityWebRequest instances,
 * both null initially.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace I2.Loc
{
	public static class GoogleTranslation
	{
		private static List<TranslationJob> mTranslationJobs;

		private static List<UnityWebRequest> mCurrentTranslations;
	}
}

/*
 * Holds strength settings and state for a singleton component: the starting value, auto-restore
 * cap, restore interval and amount, and the cost per level entry. It also keeps a new-level flag,
 * restore timestamps and real-time tracking fields.
 */
using System;
using Garvotro.GameLogic;

public class StrengthDataManager : JPSingletonMonoBehaviour<StrengthDataManager>
{
	private int InitStrengthValue;

	public int AutoRestoreStrengthLimit;

	private int AutoRestorePerStrengthTime;

	private int AutoRestorePerValue;

	public int UseStrengthPerEnter;

	public bool isNewLevelStart;

	private DateTime StartRestoreTime;

	public double LastRestoreTime;

	private float passTimeUpdate;

	private float PassTimePerSeconds;

	private bool isAutoRestore;

	private float lastRealTimeSinceStartUp;

	private int _strengthValue;

	public int StrengthValue
	{
		get;
		set;
	}
}

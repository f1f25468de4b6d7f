/*
 * Awake publishes the store. Start then reads the PlayerPrefs flags of three batting and three
 * bowling power-ups and lists the unlocked ones. Lock clears a flag but leaves both lists as they
 * are.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The power-ups bought in the game's store screen, each unlocked while its PlayerPrefs flag is 1.
/// </summary>
public class Store : MonoBehaviour
{
	public static Store SharedInstance;

	public List<STORE> StoreBattingUnLockList = new List<STORE>();
	public List<STORE> StoreBowlingUnLockList = new List<STORE>();

	void Awake()
	{
		SharedInstance = this;
	}

	void Start()
	{
		foreach (STORE storeId in new STORE[] { STORE.SPRING_BAT, STORE.VAMPIRE_BATSMAN, STORE.BAT_MAD_UMPIRE }) {
			if (isUnLock(storeId)) {
				StoreBattingUnLockList.Add(storeId);
			}
		}
		foreach (STORE storeId in new STORE[] { STORE.FIRE_BALL, STORE.SPEED_BALL, STORE.BALL_MAD_UMPIRE }) {
			if (isUnLock(storeId)) {
				StoreBowlingUnLockList.Add(storeId);
			}
		}
	}

	public bool isUnLock(STORE storeId)
	{
		// The key is "isUnLock" plus the enum name, such as isUnLockFIRE_BALL. A key never set
		// reads 0, which counts as locked.
		return PlayerPrefs.GetInt("isUnLock" + storeId) == 1;
	}

	public void Lock(STORE storeId)
	{
		PlayerPrefs.SetInt("isUnLock" + storeId, 0);
	}
}

/*
 * While enabled, shows each frame how much of Constants.REPLAY_COMPLETE_DELAY is left, counted
 * against real time since start.
 */
using System;
using UnityEngine;
using LitJson;

public class ReplayTimer : MonoBehaviour
{
    public UILabel ReplayTimerSeconds;
    public UILabel ReplayTimerMinutes;
    public UILabel ReplayTimerSeparator;

	private bool is_enabled;
	public bool Enabled {
		protected set {
			this.is_enabled = value;
		}
		get {
			return this.is_enabled;
		}
	}

	public ReplayTimer()
	{
	}

    public void SetEnabled(bool enabled)
    {
        Enabled = enabled;
    }

    void Update()
	{
		if (is_enabled)
		{
            // The difference is read as milliseconds. Example: 30000 - 12500 = 17500 ms, so the
            // label shows 17.
            TimeSpan timeLeft = TimeSpan.FromMilliseconds(Constants.REPLAY_COMPLETE_DELAY - TimeUtil.dt_real_since_start);

            ReplayTimerSeconds.text = timeLeft.Seconds.ToString();
		}
	}
}

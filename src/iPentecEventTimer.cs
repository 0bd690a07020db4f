/*
 * Raises OnTimer repeatedly on a background thread. Each enable starts a new worker tagged with a
 * generation number, and a worker exits once the timer is disabled or the worker is outdated.
 */
using System.Threading;

namespace iFOGMonitor
{
	// 一定間隔でイベントを発生させるタイマー (別スレッドで動作)
	public class iPentecEventTimer
	{
		public delegate void OnTimerDelegate();

		public event OnTimerDelegate OnTimer;

		private volatile bool enabled = false;
		/// <summary>
		/// For example: enable (gen 1), disable, enable (gen 2); the first worker wakes, sees 1 ≠ 2
		/// and returns, so only one worker fires.
		/// </summary>
		private volatile int generation = 0;

		// 間隔 (ms)
		public int Interval { get; set; }

		public bool Enabled
		{
			get
			{
				return this.enabled;
			}
			set
			{
				if (value == this.enabled)
				{
					return;
				}

				this.enabled = value;

				if (value)
				{
					// 止めた後に再開しても、前のスレッドは世代が変わるので終了する
					int gen = ++this.generation;
					Thread thread = new Thread(() => Run(gen));
					thread.IsBackground = true;
					thread.Start();
				}
			}
		}

		// イベントは1回ずつ、前の処理が終わってから次の間隔を待つ
		private void Run(int gen)
		{
			while (true)
			{
				// Interval is read again on every pass, so a change takes effect after the current
				// sleep.
				Thread.Sleep(this.Interval);

				if (!this.enabled || gen != this.generation)
				{
					return;
				}

				OnTimerDelegate handler = this.OnTimer;
				if (handler != null)
				{
					// Runs on the worker thread, not on the UI thread.
					handler();
				}
			}
		}
	}
}

#region

using System;
using System.Threading.Tasks;

#endregion

/// <summary>
/// Dispatches work with single active task and single pending item.
/// </summary>
/// <typeparam name="TInput">
/// Input type.
/// </typeparam>
/// <typeparam name="TOutput">
/// Work result type.
/// </typeparam>
public sealed class CoalescingRunner<TInput, TOutput>
{
	private readonly object _lock = new object();
	private readonly Func<TInput, TOutput> _workAction;
	private bool _isWorking;

	private TInput _pendingInput;
	private bool _hasPending;

	/// <summary>
	/// Initializes a new instance of the <see cref="CoalescingRunner{TInput, TOutput}"/> class.
	/// </summary>
	/// <param name="workAction">
	/// Work action.
	/// </param>
	public CoalescingRunner(Func<TInput, TOutput> workAction)
	{
		this._workAction = workAction;
	}

	/// <summary>
	/// Dispatch work item.
	/// </summary>
	/// <param name="input">
	/// Work input.
	/// </param>
	/// <returns>
	/// Task for worker-start dispatch; <c>null</c> when an active worker is reused.
	/// </returns>
	public Task<TOutput> Submit(TInput input)
	{
		// Set under the lock so exactly one caller starts the worker while it is idle.
		bool startWorker = false;

		lock (this._lock)
		{
			if (!this._isWorking)
			{
				startWorker = this._isWorking = true;
			}

			// Always records the input, even when a worker is already running; that worker will
			// pick it up on its next loop pass.
			this._hasPending = true;
			this._pendingInput = input;
		}

		if (!startWorker)
		{
			// A running worker will process this input, so callers get no task to await here.
			return null;
		}

		return this.DispatchWork();
	}

	private Task<TOutput> DispatchWork()
	{
		return Task.Run(() =>
		{
			TOutput result = default;

			while (true)
			{
				TInput current;

				lock (this._lock)
				{
					// Clearing _isWorking in the same lock that checks _hasPending means a
					// concurrent Submit either sees the worker still active or starts a new one,
					// so no input is left stranded.
					if (!this._hasPending)
					{
						this._isWorking = false;
						// Returns only the result of the last input processed; results of earlier
						// passes are discarded.
						return result;
					}

					current = this._pendingInput;
					this._hasPending = false;
				}

				// Runs outside the lock so Submit can queue a newer input while work is in
				// progress.
				result = this._workAction(current);
			}
		});
	}
}

/*
 * Runs a calculation on a background task and collapses bursts of inputs: only the newest pending
 * input is kept, and one task recalculates until no new input remains.
 */
using System;
using System.Threading.Tasks;

namespace Valdator
{
	public class BackgroundCalculator<T, TResult>
	{
		private readonly object locker = new object();

		bool isRunning;
		T latestInput;
		bool isInputNew = false;

		private readonly Func<T, TResult> calculationFunc;
		public BackgroundCalculator(Func<T, TResult> calculationFunc)
		{
			this.calculationFunc = calculationFunc;
		}

		public Task<TResult> CalculateAsync(T input)
		{
			bool startNewThread = false;
			lock(locker)
			{
				if(!isRunning)
				{
					isRunning = startNewThread = true;
				}
				isInputNew = true;

				latestInput = input;
			}

			// A running task will pick this input up, so the caller gets null.
			if(!startNewThread)
			{
				return null;
			}

			return CreateTask();
		}

		private Task<TResult> CreateTask()
		{
			return Task.Run(() =>
			{
				TResult result = default;

				while(true)
				{
					T currentInput;
					lock (locker)
					{
						// Clearing isRunning under the same lock as this check means no input is
						// left unprocessed.
						if(!isInputNew)
						{
							isRunning = false;
							return result;
						}

						currentInput = latestInput;

						// Reset flag
						isInputNew = false;
					}

					result = calculationFunc(currentInput);
				}
			});
		}
	}
}

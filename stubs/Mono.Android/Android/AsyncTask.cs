// Stand-in for Mono.Android, written for this project: AsyncTask. As on Android, tasks run one
// after another on one worker thread, and OnPostExecute comes on the UI thread.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.StandIn;

namespace Android.OS
{
	public abstract class AsyncTask<TParams, TProgress, TResult> : Java.Lang.Object
	{
		protected abstract TResult RunInBackground (params TParams[] @params);

		protected virtual void OnPostExecute (TResult result)
		{
		}

		public AsyncTask<TParams, TProgress, TResult> Execute (params TParams[] @params)
		{
			SerialWorker.Run (() => {
				TResult result = RunInBackground (@params);
				Looper.MainLooper.Post (() => OnPostExecute (result));
			});
			return this;
		}
	}

	static class SerialWorker
	{
		static readonly BlockingCollection<Action> s_queue = new BlockingCollection<Action> ();

		static SerialWorker ()
		{
			new Thread (() => {
				foreach (Action a in s_queue.GetConsumingEnumerable ()) {
					try {
						a ();
					} catch (Exception e) {
						Device.OnLog ("E/AndroidRuntime: An error occurred while executing doInBackground(): " + e);
					}
				}
			}) { IsBackground = true, Name = "AsyncTask #1" }.Start ();
		}

		internal static void Run (Action a)
		{
			s_queue.Add (a);
		}
	}
}

/*
 * Extends BackgroundWorker so a run also records a file and times itself. RunWorkerAsync(argument,
 * fileName) stores the file and starts a stopwatch, and completion stops it, so the getters report
 * the rounded size, the extension, the hashed name and the elapsed time.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.IO;

namespace TaskBuilder.view.utils
{
	public class BackgroundWorkerWithDuration : BackgroundWorker
	{
		private Stopwatch sw;
		private FileInfo fi;

		/// <summary>
		/// This overload must be used to start the worker, because every getter reads fi or sw,
		/// which stay null after the base overload.
		/// </summary>
		public void RunWorkerAsync(object argument, string fileName)
		{
			fi = new FileInfo(fileName);
			sw = Stopwatch.StartNew();
			RunWorkerAsync(argument);
		}

		public int GetFileSizeKb()
		{
			// Rounds to the nearest kilobyte: 1536 bytes gives 1.5 + 0.5 = 2.
			return (int)(fi.Length / 1024f + 0.5);
		}

		public string GetFileExtension()
		{
			return fi.Extension.Remove(0, 1).ToLower();
		}

		public string GetFileNameHash()
		{
			return Utils.ToMD5Format(fi.Name);
		}

		public int GetDurationInSeconds()
		{
			return (int)(sw.Elapsed.TotalSeconds + 0.5);
		}

		public long GetDurationInMSeconds()
		{
			return sw.ElapsedMilliseconds;
		}

		protected override void OnRunWorkerCompleted(RunWorkerCompletedEventArgs e)
		{
			sw.Stop();
			base.OnRunWorkerCompleted(e);
		}
	}
}

/*
 * Exercises the three log targets of ApplicationBlocks.Logging. For the file logger it checks
 * folder creation, the one-time header, the entry labels, the argument check and relative paths.
 * For the console logger it checks the instance and static format forms. For the event-log logger,
 * the entry is read back through System.Diagnostics.EventLog.
 */
using System;
using System.Diagnostics;
using System.IO;
using ApplicationBlocks.Logging;
using DorlaVia.DataRecall.Core;
using Xunit;

namespace DataRecall.Tests
{
	public class LoggingTests
	{
		private readonly string _folder = TestSupport.NewFolder();

		[Fact]
		public void LogToFile_MakesTheFolderWritesTheHeaderOnceAndAppends()
		{
			string path = Path.Combine(_folder, "logs", "DataRecall.log");
			var log = new LogToFileAttribute(path);
			// Setting the last operation time an hour back lets the test see that logging
			// refreshes it.
			ApplicationState.LastOperationDateTime = DateTime.Now.AddHours(-1);

			log.Log("file opened", EntryType.Information);
			log.Log("file closed", EntryType.Error);

			Assert.True(DateTime.Now - ApplicationState.LastOperationDateTime < TimeSpan.FromMinutes(1));
			string[] lines = File.ReadAllLines(path);
			Assert.StartsWith("Platform : ", lines[0]);
			// Two messages but a single "Platform : " line, so the header is written only when the
			// file is new.
			Assert.Single(Array.FindAll(lines, l => l.StartsWith("Platform : ")));
			string text = File.ReadAllText(path);
			Assert.True(text.IndexOf("Information entry : ") < text.IndexOf("file opened"));
			Assert.True(text.IndexOf("Error entry : ") < text.IndexOf("file closed"));
			// An empty path throws ArgumentNullException when Log is called.
			Assert.Throws<ArgumentNullException>(() => new LogToFileAttribute("").Log("x", EntryType.Warning));

			// A bare file name is written in the current folder.
			string current = Environment.CurrentDirectory;
			Environment.CurrentDirectory = _folder;
			try
			{
				// The bare name resolves against the current directory, which is switched to the
				// test folder and restored in finally.
				new LogToFileAttribute("bare.log").Log("file saved", EntryType.Information);
			}
			finally
			{
				Environment.CurrentDirectory = current;
			}
			Assert.Contains("file saved", File.ReadAllText(Path.Combine(_folder, "bare.log")));
		}

		[Fact]
		public void LogToConsole_WritesTheMessage()
		{
			TextWriter original = Console.Out;
			var output = new StringWriter();
			Console.SetOut(output);
			try
			{
				new LogToConsoleAttribute(false).Log("saved", EntryType.Warning);
				// The static form formats like string.Format: "{0} files" with 2 gives "2 files".
				LogToConsoleAttribute.Log("{0} files", 2);
			}
			finally
			{
				Console.SetOut(original);
			}
			Assert.Equal("saved" + Environment.NewLine + "2 files" + Environment.NewLine, output.ToString());
		}

		[Fact]
		public void LogToEventLog_WritesAnEntryOfTheGivenType()
		{
			// Mono keeps its event log in files when MONO_EVENTLOG_TYPE names a local folder.
			Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + _folder);
			var log = new LogToEventLogAttribute("DataRecallTests", "Application");
			log.Log("user admin logged in", EntryType.Warning);

			var eventLog = new EventLog("Application");
			// The last entry of the log is read as the one just written.
			EventLogEntry entry = eventLog.Entries[eventLog.Entries.Count - 1];
			Assert.Equal("DataRecallTests", entry.Source);
			Assert.Equal("user admin logged in", entry.Message);
			Assert.Equal(EventLogEntryType.Warning, entry.EntryType);
		}
	}
}

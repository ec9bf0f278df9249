using System;
using System.IO;

namespace ApplicationBlocks.Logging
{
	/// <summary>
	/// This file will write log messages to a file specified in path 
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class LogToFileAttribute : LogAttribute, ILog
	{
		// Internal Declarations
		private string path;

		/// <summary>
		/// By default it logs messages to the file in the executable location.
		/// </summary>
		public LogToFileAttribute ()
		{
			//default to a log in the same folder as the executing App
			//or dll
			path = Path.ChangeExtension( AppDomain.CurrentDomain.SetupInformation.ConfigurationFile,".log");
		}

		/// <summary>
		/// You need to specify Path of Log File
		/// </summary>
		/// <param name="path">Path of log file</param>
		public LogToFileAttribute (string path)
		{
			this.path = path;
		}

		/// <summary>
		/// Gets the path to the log file that will capture all relevant
		/// log based messages.
		/// </summary>
		public string LogPath
		{
			get 
			{
				return path;
			}
		}

		/// <summary>
		/// Writes the log messages to the specified destination.
		/// </summary>
		/// <param name="message">Message to Log</param>
		/// <param name="type">Message Type</param>
		public void Log ( string message, EntryType type)
		{
            // для приостановки проверки состояния приложения
            DorlaVia.DataRecall.Core.ApplicationState.LastOperationDateTime = DateTime.Now;
			
            if( path == String.Empty ) 	
                throw new System.ArgumentNullException("path","You need define Path until use this method.");	

			string sPath = path;
			bool bIsEmpty = false;
			if( File.Exists( sPath) )
			{
				// Проверяем, не пустой ли файл.
				using ( FileStream file = File.OpenRead( sPath ))
				{
					bIsEmpty = file.Length == 0;
				}
			}
			else
			{
                // если файла лога нет - то бишь первый запуск дня - то вписываем версии приложения и платформы
                bIsEmpty = true;
			}

            // если директории лога нет - то создаём
            // (a bare file name has no directory part: the log is then written in the current one)
            string sDirectory = System.IO.Path.GetDirectoryName(sPath);
            if (sDirectory != String.Empty && !Directory.Exists(sDirectory))      
                Directory.CreateDirectory(sDirectory);
            // добавляем информацию в конец файла
			using(StreamWriter file = File.AppendText( sPath  ))          
			{
				//Write some header information
				if( bIsEmpty )
				{
					file.WriteLine( "Platform : {0}, CLR {1}"
																				, Environment.OSVersion.ToString()
						,Environment.Version );
				}

				//Write out the entries
				file.WriteLine( "\r\n{0} entry : {1}" , type.ToString() , DateTime.Now.ToString( "r" ) );
				file.WriteLine( message );
				file.WriteLine();

			}				

		}		
	}
}

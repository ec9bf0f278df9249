using System.IO;

namespace DorlaVia.DataRecall.Core
{
	/// <summary>
	/// Summary description for ImportFromCSV.
	/// </summary>
	public class ImportFromCSV
	{
		#region Properties and Members
		private string _target;
		private DataStorage _dataStorage;
		#endregion

		#region Constructors
		#endregion

		#region Methods

		public string Target
		{
			get
			{
				return _target;
			}
			set
			{
				_target = value;
			}
		}

		public DataStorage Storage
		{
			get
			{
				return _dataStorage;
			}
			set
			{
				_dataStorage = value;
			}
		}

		public void ImportFromCSVFile()
		{
			try
			{
				using(StreamReader sr = new StreamReader(_target))
				{
					while(sr.ReadLine() != null)
					{
					}
				}
			}
			catch
			{
			}
		}
		#endregion
	}
}

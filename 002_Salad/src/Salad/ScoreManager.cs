using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Newtonsoft.Json;

namespace Salad
{
	/// <summary>
	/// A score log kept in the app's private file "name.scores", best score first.
	/// </summary>
	public class ScoreManager
	{
		private readonly string _fileName;
		private readonly bool _higherIsBetter;
		private List<ScoreRecord> _records;

		public ScoreManager(string name, bool higherIsBetter)
		{
			_fileName = name + ".scores";
			_higherIsBetter = higherIsBetter;
		}

		private List<ScoreRecord> Records
		{
			get { return _records ?? (_records = Read()); }
		}

		/// <summary>
		/// Files the record under the result and level; save writes the log to its file now.
		/// </summary>
		public void SaveScore(ScoreRecord record, bool save, string result, string level)
		{
			record.Result = result;
			record.Level = level;
			_records = Records.Append(record)
				.OrderBy(r => _higherIsBetter ? -r.Score : r.Score)
				.ToList();

			if (save)
			{
				using (Stream stream = Application.Context.OpenFileOutput(_fileName, FileCreationMode.Private))
				using (StreamWriter writer = new StreamWriter(stream))
				{
					writer.Write(JsonConvert.SerializeObject(_records));
				}
			}
		}

		private List<ScoreRecord> Read()
		{
			try
			{
				using (Stream stream = Application.Context.OpenFileInput(_fileName))
				using (StreamReader reader = new StreamReader(stream))
				{
					return JsonConvert.DeserializeObject<List<ScoreRecord>>(reader.ReadToEnd()) ?? new List<ScoreRecord>();
				}
			}
			catch (Java.IO.FileNotFoundException)
			{
				return new List<ScoreRecord>();
			}
		}
	}
}

/*
 * Keeps an ordered ArrayList of DataSeries. Add puts the new series first and hides all the
 * others, so any reader that takes the first visible series, such as DrawChart's data-series
 * AddChart, shows the newest one. Insert only names unnamed series and leaves visibility alone.
 */
using System.Collections;


namespace Schroeder_Diffuser_Builder_2D
{
	/// <summary>
	/// This class will encapsulate all of the DataSeries
	/// </summary>
	public class DataCollection
	{

		private ArrayList dataSeriesList;
		/// <summary>
		/// Read and written only through DataSeriesIndex. Insert's parameter of the same name hides
		/// this field, so Insert never changes it.
		/// </summary>
		private int dataSeriesIndex = 0;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the DataCollection class.
		/// </summary>
		public DataCollection()
		{
			dataSeriesList = new ArrayList();
		}
		#endregion

		#region Methods
		/// <summary>
		/// Adds a data series at the front of the collection and hides
		/// all other data series.
		/// </summary>
		/// <param name="ds">The data series to add.</param>
		public void Add(DataSeries ds)
		{
			// Earlier visibility settings are overwritten: after Add, only the series at index 0
			// keeps its own setting.
			dataSeriesList.Insert(0, ds);
			for (int i = 1; i < dataSeriesList.Count; i++)
				((DataSeries)dataSeriesList[i]).IsVisible = false;
		}

					
		/// <summary>
		/// Inserts a data series to the collection at the position indicated.  The data series name will be
		/// "DataSeriesn" if no name is provided.
		/// </summary>
		/// <param name="dataSeriesIndex">The position to insert the data series.</param>
		/// <param name="ds">The data series to add.</param>
		public void Insert(int dataSeriesIndex, DataSeries ds)
		{
			dataSeriesList.Insert(dataSeriesIndex, ds);
			// Unnamed series are named from the insert position plus one, so inserting at 2 gives
			// DataSeries3. A null name counts as empty.
			if (string.IsNullOrEmpty(ds.SeriesName)) 
			{
				dataSeriesIndex++;
				ds.SeriesName = "DataSeries" + dataSeriesIndex.ToString();
			}
		}

		/// <summary>
		/// Removes a data series from the collection where dataSeriesName corresponds to 
		/// the value contained in the .SeriesName property of the data series.
		/// </summary>
		/// <param name="dataSeriesName">The .SeriesName property value of the data series to remove.</param>
		public void Remove(string dataSeriesName)
		{
			if (dataSeriesList != null) 
			{
				for (int i = 0; i < dataSeriesList.Count; i++) 
				{
					DataSeries ds = (DataSeries)dataSeriesList[i];
					// Names are compared with string ==, which is exact and case-sensitive.
					if (ds.SeriesName == dataSeriesName) dataSeriesList.RemoveAt(i--);
				}
			}
		}


		/// <summary>
		/// Resets the data series collection to zero length.  No data series will exist.
		/// </summary>
		public void RemoveAll()
		{
			dataSeriesList.Clear();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the array list of data series to be stored in the 
		/// collection.
		/// </summary>
		public ArrayList DataSeriesList
		{
			get {return dataSeriesList;}
			set {dataSeriesList = value;}
		}

		/// <summary>
		/// Gets or sets the current DataSeriesIndex.
		/// </summary>
		public int DataSeriesIndex
		{
			get {return dataSeriesIndex;}
			set {dataSeriesIndex = value;}
		}
		#endregion
	}
}

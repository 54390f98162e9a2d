#pragma warning disable 1591

namespace MelvinixDataLib
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WSUrls")]
	public class WSUrl : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _InventoryURL;
		
		public WSUrl()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get { return this._ID; }
			set { if ((this._ID != value)) { this.SendPropertyChanging(); this._ID = value; this.SendPropertyChanged("ID"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryURL", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string InventoryURL
		{
			get { return this._InventoryURL; }
			set { if ((this._InventoryURL != value)) { this.SendPropertyChanging(); this._InventoryURL = value; this.SendPropertyChanged("InventoryURL"); } }
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

/*
 * Maps one row of dbo.Promotions to an object that LINQ to SQL can track. Each property setter
 * does nothing when the new value equals the stored one. Otherwise it raises PropertyChanging,
 * stores the value, then raises PropertyChanged with the property name. Raising PropertyChanging
 * before the store lets a tracking DataContext keep the original value, so only real changes are
 * marked for update on SubmitChanges.
 */
#pragma warning disable 1591

namespace MelvinixDataLib
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Promotions")]
	public partial class Promotion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every change notice, since PropertyChanging here carries no
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Description;
		
		private string _Status;
		
		private string _StatusDescription;
		
		private string _PromType;
		
		private string _CalcMethod;
		
		private double _Value;
		
		private System.DateTime _FromDate;
		
		private System.DateTime _ToDate;
		
		public Promotion()
		{
		}
		
		/// <summary>
		/// The database assigns Id on insert, and AutoSync.OnInsert copies it back after
		/// SubmitChanges; clsPromotions.UpdatePromotion reads row.Id after its first SubmitChanges
		/// to link the items.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get { return this._Id; }
			set { if ((this._Id != value)) { this.SendPropertyChanging(); this._Id = value; this.SendPropertyChanged("Id"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(100)")]
		public string Description
		{
			get { return this._Description; }
			set { if ((this._Description != value)) { this.SendPropertyChanging(); this._Description = value; this.SendPropertyChanged("Description"); } }
		}
		
		/// <summary>
		/// Holds the status code; clsPromotions treats only "PROC" as running.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(10)")]
		public string Status
		{
			get { return this._Status; }
			set { if ((this._Status != value)) { this.SendPropertyChanging(); this._Status = value; this.SendPropertyChanged("Status"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDescription", DbType="NVarChar(50)")]
		public string StatusDescription
		{
			get { return this._StatusDescription; }
			set { if ((this._StatusDescription != value)) { this.SendPropertyChanging(); this._StatusDescription = value; this.SendPropertyChanged("StatusDescription"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromType", DbType="NVarChar(20)")]
		public string PromType
		{
			get { return this._PromType; }
			set { if ((this._PromType != value)) { this.SendPropertyChanging(); this._PromType = value; this.SendPropertyChanged("PromType"); } }
		}
		
		/// <summary>
		/// Selects how Value is used when prices are printed: with price 200 and Value 10, "PERV"
		/// gives 200 × 0.9 = 180, "AMTV" gives 190, and any other code, such as "FIXP", gives 10 as
		/// the price.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcMethod", DbType="NVarChar(10)")]
		public string CalcMethod
		{
			get { return this._CalcMethod; }
			set { if ((this._CalcMethod != value)) { this.SendPropertyChanging(); this._CalcMethod = value; this.SendPropertyChanged("CalcMethod"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="Float NOT NULL")]
		public double Value
		{
			get { return this._Value; }
			set { if ((this._Value != value)) { this.SendPropertyChanging(); this._Value = value; this.SendPropertyChanged("Value"); } }
		}
		
		/// <summary>
		/// Only the date part of FromDate and ToDate counts when clsPromotions decides whether a
		/// promotion is running, so a promotion still runs for the whole of its last day.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime NOT NULL")]
		public System.DateTime FromDate
		{
			get { return this._FromDate; }
			set { if ((this._FromDate != value)) { this.SendPropertyChanging(); this._FromDate = value; this.SendPropertyChanged("FromDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime NOT NULL")]
		public System.DateTime ToDate
		{
			get { return this._ToDate; }
			set { if ((this._ToDate != value)) { this.SendPropertyChanging(); this._ToDate = value; this.SendPropertyChanged("ToDate"); } }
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

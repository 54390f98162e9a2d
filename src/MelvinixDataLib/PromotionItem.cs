/*
 * Maps one row of dbo.PromotionItems, tying one item code to a promotion through PromotionId; the
 * setters follow the same compare, PropertyChanging, store, PropertyChanged order, so a tracking
 * DataContext updates only changed columns.
 */
#pragma warning disable 1591

namespace MelvinixDataLib
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PromotionItems")]
	public partial class PromotionItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _PromotionId;
		
		private string _ItemCode;
		
		private string _Alias;
		
		public PromotionItem()
		{
		}
		
		/// <summary>
		/// Filled by the database on insert and copied back by AutoSync after SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get { return this._Id; }
			set { if ((this._Id != value)) { this.SendPropertyChanging(); this._Id = value; this.SendPropertyChanged("Id"); } }
		}
		
		/// <summary>
		/// clsPromotions sets this to the saved parent row's Id before inserting the item, and
		/// groups items under promotions by comparing this number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotionId", DbType="Int NOT NULL")]
		public int PromotionId
		{
			get { return this._PromotionId; }
			set { if ((this._PromotionId != value)) { this.SendPropertyChanging(); this._PromotionId = value; this.SendPropertyChanged("PromotionId"); } }
		}
		
		/// <summary>
		/// Required (CanBeNull=false); CheckItemIsPromotion compares it with both the item code and
		/// the alias it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemCode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ItemCode
		{
			get { return this._ItemCode; }
			set { if ((this._ItemCode != value)) { this.SendPropertyChanging(); this._ItemCode = value; this.SendPropertyChanged("ItemCode"); } }
		}
		
		/// <summary>
		/// Optional; a non-empty alias passed to CheckItemIsPromotion also matches here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alias", DbType="NVarChar(50)")]
		public string Alias
		{
			get { return this._Alias; }
			set { if ((this._Alias != value)) { this.SendPropertyChanging(); this._Alias = value; this.SendPropertyChanged("Alias"); } }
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

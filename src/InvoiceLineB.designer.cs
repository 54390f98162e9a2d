namespace GalviZa
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.InvoiceLine")]
	public class InvoiceLineB : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ILineID;
		
		private string _InvoiceNumber;
		
		private string _PartNumber;
		
		private string _Description;
		
		private System.Nullable<double> _Quantity;
		
		private System.Nullable<double> _UnitPrice;
		
		private System.Nullable<double> _Total;
		
		private System.Nullable<double> _Discount;
		
		private System.Nullable<double> _Discounted_Total;
		
		private System.Nullable<double> _CostPrice;
		
		private System.Nullable<double> _LastReceivedCost;
		
		private string _Warehouse;
		
		private System.Nullable<decimal> _CreditQty;
		
		private string _Serialnumber;
		
		private System.Nullable<double> _IntUnitPrice;
		
		private System.Nullable<double> _IntTotal;
		
		private System.Nullable<double> _IntDiscountedTotal;
		
		private bool _IsConsignment;
		
		private System.Nullable<double> _InvQty;
		
		private System.Nullable<double> _ConsQty;
		
		private double _TAX;
		
		private double _UnitQty;
		
		private double _PriceByUnit;
		
		private double _Units;
		
		private bool _IsAlias;
		
		private string _Colour;
		
		private string _Size;
		
		private string _AliasItemcode;
		
		private EntityRef<InvoiceHeaderB> _InvoiceHeader;

        public InvoiceLineB()
        {
            _InvoiceHeader = default(EntityRef<InvoiceHeaderB>);
		}

        #region Events
        public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion
		#region dbo_InvoiceLine_ILineID

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ILineID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ILineID
		{
			get
			{
				return this._ILineID;
			}
			set
			{
				if ((this._ILineID != value))
				{
					this.SendPropertyChanging();
					this._ILineID = value;
					this.SendPropertyChanged("ILineID");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_InvoiceNumber

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(50)")]
		public string InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					if (this._InvoiceHeader.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_PartNumber

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNumber", DbType="NVarChar(30)")]
		public string PartNumber
		{
			get
			{
				return this._PartNumber;
			}
			set
			{
				if ((this._PartNumber != value))
				{
					this.SendPropertyChanging();
					this._PartNumber = value;
					this.SendPropertyChanged("PartNumber");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Description

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Quantity

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Float")]
		public System.Nullable<double> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_UnitPrice

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Float")]
		public System.Nullable<double> UnitPrice
		{
			get
			{
				return this._UnitPrice;
			}
			set
			{
				if ((this._UnitPrice != value))
				{
					this.SendPropertyChanging();
					this._UnitPrice = value;
					this.SendPropertyChanged("UnitPrice");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Total

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total", DbType="Float")]
		public System.Nullable<double> Total
		{
			get
			{
				return this._Total;
			}
			set
			{
				if ((this._Total != value))
				{
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Discount

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discount", DbType="Float")]
		public System.Nullable<double> Discount
		{
			get
			{
				return this._Discount;
			}
			set
			{
				if ((this._Discount != value))
				{
					this.SendPropertyChanging();
					this._Discount = value;
					this.SendPropertyChanged("Discount");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Discounted_Total

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Discounted Total]", Storage="_Discounted_Total", DbType="Float")]
		public System.Nullable<double> Discounted_Total
		{
			get
			{
				return this._Discounted_Total;
			}
			set
			{
				if ((this._Discounted_Total != value))
				{
					this.SendPropertyChanging();
					this._Discounted_Total = value;
					this.SendPropertyChanged("Discounted_Total");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_CostPrice

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Float")]
		public System.Nullable<double> CostPrice
		{
			get
			{
				return this._CostPrice;
			}
			set
			{
				if ((this._CostPrice != value))
				{
					this.SendPropertyChanging();
					this._CostPrice = value;
					this.SendPropertyChanged("CostPrice");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_LastReceivedCost

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastReceivedCost", DbType="Float")]
		public System.Nullable<double> LastReceivedCost
		{
			get
			{
				return this._LastReceivedCost;
			}
			set
			{
				if ((this._LastReceivedCost != value))
				{
					this.SendPropertyChanging();
					this._LastReceivedCost = value;
					this.SendPropertyChanged("LastReceivedCost");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Warehouse

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Warehouse", DbType="NVarChar(255)")]
		public string Warehouse
		{
			get
			{
				return this._Warehouse;
			}
			set
			{
				if ((this._Warehouse != value))
				{
					this.SendPropertyChanging();
					this._Warehouse = value;
					this.SendPropertyChanged("Warehouse");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_CreditQty

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditQty", DbType="Decimal(10,2)")]
		public System.Nullable<decimal> CreditQty
		{
			get
			{
				return this._CreditQty;
			}
			set
			{
				if ((this._CreditQty != value))
				{
					this.SendPropertyChanging();
					this._CreditQty = value;
					this.SendPropertyChanged("CreditQty");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Serialnumber

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serialnumber", DbType="NChar(50)")]
		public string Serialnumber
		{
			get
			{
				return this._Serialnumber;
			}
			set
			{
				if ((this._Serialnumber != value))
				{
					this.SendPropertyChanging();
					this._Serialnumber = value;
					this.SendPropertyChanged("Serialnumber");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_IntUnitPrice

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntUnitPrice", DbType="Float")]
		public System.Nullable<double> IntUnitPrice
		{
			get
			{
				return this._IntUnitPrice;
			}
			set
			{
				if ((this._IntUnitPrice != value))
				{
					this.SendPropertyChanging();
					this._IntUnitPrice = value;
					this.SendPropertyChanged("IntUnitPrice");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_IntTotal

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntTotal", DbType="Float")]
		public System.Nullable<double> IntTotal
		{
			get
			{
				return this._IntTotal;
			}
			set
			{
				if ((this._IntTotal != value))
				{
					this.SendPropertyChanging();
					this._IntTotal = value;
					this.SendPropertyChanged("IntTotal");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_IntDiscountedTotal

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntDiscountedTotal", DbType="Float")]
		public System.Nullable<double> IntDiscountedTotal
		{
			get
			{
				return this._IntDiscountedTotal;
			}
			set
			{
				if ((this._IntDiscountedTotal != value))
				{
					this.SendPropertyChanging();
					this._IntDiscountedTotal = value;
					this.SendPropertyChanged("IntDiscountedTotal");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_IsConsignment

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsConsignment", DbType="Bit NOT NULL")]
		public bool IsConsignment
		{
			get
			{
				return this._IsConsignment;
			}
			set
			{
				if ((this._IsConsignment != value))
				{
					this.SendPropertyChanging();
					this._IsConsignment = value;
					this.SendPropertyChanged("IsConsignment");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_InvQty

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvQty", DbType="Float")]
		public System.Nullable<double> InvQty
		{
			get
			{
				return this._InvQty;
			}
			set
			{
				if ((this._InvQty != value))
				{
					this.SendPropertyChanging();
					this._InvQty = value;
					this.SendPropertyChanged("InvQty");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_ConsQty

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsQty", DbType="Float")]
		public System.Nullable<double> ConsQty
		{
			get
			{
				return this._ConsQty;
			}
			set
			{
				if ((this._ConsQty != value))
				{
					this.SendPropertyChanging();
					this._ConsQty = value;
					this.SendPropertyChanged("ConsQty");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_TAX

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAX", DbType="Float NOT NULL")]
		public double TAX
		{
			get
			{
				return this._TAX;
			}
			set
			{
				if ((this._TAX != value))
				{
					this.SendPropertyChanging();
					this._TAX = value;
					this.SendPropertyChanged("TAX");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_UnitQty

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitQty", DbType="Float NOT NULL")]
		public double UnitQty
		{
			get
			{
				return this._UnitQty;
			}
			set
			{
				if ((this._UnitQty != value))
				{
					this.SendPropertyChanging();
					this._UnitQty = value;
					this.SendPropertyChanged("UnitQty");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_PriceByUnit

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceByUnit", DbType="Float NOT NULL")]
		public double PriceByUnit
		{
			get
			{
				return this._PriceByUnit;
			}
			set
			{
				if ((this._PriceByUnit != value))
				{
					this.SendPropertyChanging();
					this._PriceByUnit = value;
					this.SendPropertyChanged("PriceByUnit");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Units

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="Float NOT NULL")]
		public double Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				if ((this._Units != value))
				{
					this.SendPropertyChanging();
					this._Units = value;
					this.SendPropertyChanged("Units");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_IsAlias

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAlias", DbType="Bit NOT NULL")]
		public bool IsAlias
		{
			get
			{
				return this._IsAlias;
			}
			set
			{
				if ((this._IsAlias != value))
				{
					this.SendPropertyChanging();
					this._IsAlias = value;
					this.SendPropertyChanged("IsAlias");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Colour

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Colour", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Colour
		{
			get
			{
				return this._Colour;
			}
			set
			{
				if ((this._Colour != value))
				{
					this.SendPropertyChanging();
					this._Colour = value;
					this.SendPropertyChanged("Colour");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_Size

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this.SendPropertyChanging();
					this._Size = value;
					this.SendPropertyChanged("Size");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_AliasItemcode

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliasItemcode", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string AliasItemcode
		{
			get
			{
				return this._AliasItemcode;
			}
			set
			{
				if ((this._AliasItemcode != value))
				{
					this.SendPropertyChanging();
					this._AliasItemcode = value;
					this.SendPropertyChanged("AliasItemcode");
				}
			}
		}
		#endregion
		#region dbo_InvoiceLine_InvoiceHeaderB_InvoiceLineB

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="InvoiceHeaderB_InvoiceLineB", Storage="_InvoiceHeader", ThisKey="InvoiceNumber", OtherKey="InvoiceNumber", IsForeignKey=true)]
		public InvoiceHeaderB InvoiceHeaderB
		{
			get
			{
				return this._InvoiceHeader.Entity;
			}
			set
			{
				InvoiceHeaderB previousValue = this._InvoiceHeader.Entity;
				if (((previousValue != value) 
							|| (this._InvoiceHeader.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._InvoiceHeader.Entity = null;
						previousValue.InvoiceLineBs.Remove(this);
					}
					this._InvoiceHeader.Entity = value;
					if ((value != null))
					{
						value.InvoiceLineBs.Add(this);
						this._InvoiceNumber = value.InvoiceNumber;
					}
					else
					{
						this._InvoiceNumber = default(string);
					}
					this.SendPropertyChanged("InvoiceHeaderB");
				}
			}
		}
		#endregion
		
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

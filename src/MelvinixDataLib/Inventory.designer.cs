#pragma warning disable 1591

namespace MelvinixDataLib
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Inventory")]
	public class Inventory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _PartNumber;
		
		private string _Description;
		
		private string _Barcode;
		
		private string _InventoryGroup;
		
		private double _OnOrderQty;
		
		private double _OnHandQty;
		
		private double _ReOrderPoint;
		
		private double _ReOrderQty;
		
		private double _StandardCost;
		
		private double _UnitPrice;
		
		private System.Nullable<System.DateTime> _LastReceivedDate;
		
		private System.Nullable<System.DateTime> _LastSellingDate;
		
		private string _Location;
		
		private bool _Active;
		
		private string _Supplier;
		
		private bool _NonStockItem;
		
		private double _LastReceivedCost;
		
		private double _SpecialPrice;
		
		private System.Nullable<System.DateTime> _SpecialPriceFromDate;
		
		private System.Nullable<System.DateTime> _SpecialPriceToDate;
		
		private string _Notes;
		
		private bool _LabourItem;
		
		private bool _Alert;
		
		private string _InventoryType;
		
		private string _InventoryCategory;
		
		private bool _Serialised;
		
		private bool _Standard;
		
		private string _Category;
		
		private double _LotSize;
		
		private double _Quantity;
		
		private double _SetAmt;
		
		private double _Markup;
		
		private string _InventoryGroupAlt2;
		
		private string _InventoryGroupAlt3;
		
		private string _AccountCode;
		
		private string _AltCode;
		
		private string _Unit;
		
		private string _Cloth;
		
		private string _Sise;
		
		private string _Colour;
		
		private bool _CoreItem;
		
		private System.Data.Linq.Binary _BarcodeImage;
		
		private bool _PrintPrice;
		
		private double _WholesalePrice;
		
		private bool _Clearance;
		
		private System.Data.Linq.Binary _Picture;
		
		private bool _Imported;
		
		private double _InternationalCost;
		
		private double _ImportDutyPercentage;
		
		private bool _BOM;
		
		private double _Metal;
		
		private double _Wood;
		
		private double _Other;
		
		private double _TransportCostPerc;
		
		private string _Specifications;
		
		private double _LabourTime;
		
		private System.Data.Linq.Binary _Thumbnail;
		
		private bool _IsWholesale;
		
		private double _MarkUpPerc;
		
		private double _Counted;
		
		private bool _Deleted;
		
		private bool _PublishWeb;
		
		private double _WebPrice;
		
		private bool _WebUploaded;
		
		private bool _WebActive;
		
		private double _LastWebOHQty;
		
		private System.Nullable<System.DateTime> _DateFromWeb;
		
		private System.Nullable<System.DateTime> _DateFromInv;
		
		private bool _Discontinued;
		
		private double _CommissionPerc;
		
		private double _PayComm;
		
		private System.Nullable<System.DateTime> _CommissionDateFrom;
		
		private System.Nullable<System.DateTime> _CommissionDateTo;
		
		private bool _NotTally;
		
		private double _ConsOHQty;
		
		private double _ConsOOQty;
		
		private string _TaxType;
		
		private System.Nullable<System.DateTime> _LastActionDate;
		
		private double _Units;
		
		private string _FAAction;
		
		private string _FACalibreCode;
		
		private string _FAModel;
		
		private string _FAType;
		
		public Inventory()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNumber", DbType="NVarChar(30) NOT NULL", IsPrimaryKey=true, CanBeNull=false)]
		public string PartNumber
		{
			get { return this._PartNumber; }
			set { if ((this._PartNumber != value)) { this.SendPropertyChanging(); this._PartNumber = value; this.SendPropertyChanged("PartNumber"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(100)")]
		public string Description
		{
			get { return this._Description; }
			set { if ((this._Description != value)) { this.SendPropertyChanging(); this._Description = value; this.SendPropertyChanged("Description"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Barcode", DbType="NVarChar(50)")]
		public string Barcode
		{
			get { return this._Barcode; }
			set { if ((this._Barcode != value)) { this.SendPropertyChanging(); this._Barcode = value; this.SendPropertyChanged("Barcode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryGroup", DbType="NVarChar(50)")]
		public string InventoryGroup
		{
			get { return this._InventoryGroup; }
			set { if ((this._InventoryGroup != value)) { this.SendPropertyChanging(); this._InventoryGroup = value; this.SendPropertyChanged("InventoryGroup"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnOrderQty", DbType="Float NOT NULL")]
		public double OnOrderQty
		{
			get { return this._OnOrderQty; }
			set { if ((this._OnOrderQty != value)) { this.SendPropertyChanging(); this._OnOrderQty = value; this.SendPropertyChanged("OnOrderQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnHandQty", DbType="Float NOT NULL")]
		public double OnHandQty
		{
			get { return this._OnHandQty; }
			set { if ((this._OnHandQty != value)) { this.SendPropertyChanging(); this._OnHandQty = value; this.SendPropertyChanged("OnHandQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReOrderPoint", DbType="Float NOT NULL")]
		public double ReOrderPoint
		{
			get { return this._ReOrderPoint; }
			set { if ((this._ReOrderPoint != value)) { this.SendPropertyChanging(); this._ReOrderPoint = value; this.SendPropertyChanged("ReOrderPoint"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReOrderQty", DbType="Float NOT NULL")]
		public double ReOrderQty
		{
			get { return this._ReOrderQty; }
			set { if ((this._ReOrderQty != value)) { this.SendPropertyChanging(); this._ReOrderQty = value; this.SendPropertyChanged("ReOrderQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardCost", DbType="Float NOT NULL")]
		public double StandardCost
		{
			get { return this._StandardCost; }
			set { if ((this._StandardCost != value)) { this.SendPropertyChanging(); this._StandardCost = value; this.SendPropertyChanged("StandardCost"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitPrice", DbType="Float NOT NULL")]
		public double UnitPrice
		{
			get { return this._UnitPrice; }
			set { if ((this._UnitPrice != value)) { this.SendPropertyChanging(); this._UnitPrice = value; this.SendPropertyChanged("UnitPrice"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastReceivedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastReceivedDate
		{
			get { return this._LastReceivedDate; }
			set { if ((this._LastReceivedDate != value)) { this.SendPropertyChanging(); this._LastReceivedDate = value; this.SendPropertyChanged("LastReceivedDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastSellingDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastSellingDate
		{
			get { return this._LastSellingDate; }
			set { if ((this._LastSellingDate != value)) { this.SendPropertyChanging(); this._LastSellingDate = value; this.SendPropertyChanged("LastSellingDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="NVarChar(50)")]
		public string Location
		{
			get { return this._Location; }
			set { if ((this._Location != value)) { this.SendPropertyChanging(); this._Location = value; this.SendPropertyChanged("Location"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get { return this._Active; }
			set { if ((this._Active != value)) { this.SendPropertyChanging(); this._Active = value; this.SendPropertyChanged("Active"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Supplier", DbType="NVarChar(50)")]
		public string Supplier
		{
			get { return this._Supplier; }
			set { if ((this._Supplier != value)) { this.SendPropertyChanging(); this._Supplier = value; this.SendPropertyChanged("Supplier"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonStockItem", DbType="Bit NOT NULL")]
		public bool NonStockItem
		{
			get { return this._NonStockItem; }
			set { if ((this._NonStockItem != value)) { this.SendPropertyChanging(); this._NonStockItem = value; this.SendPropertyChanged("NonStockItem"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastReceivedCost", DbType="Float NOT NULL")]
		public double LastReceivedCost
		{
			get { return this._LastReceivedCost; }
			set { if ((this._LastReceivedCost != value)) { this.SendPropertyChanging(); this._LastReceivedCost = value; this.SendPropertyChanged("LastReceivedCost"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialPrice", DbType="Float NOT NULL")]
		public double SpecialPrice
		{
			get { return this._SpecialPrice; }
			set { if ((this._SpecialPrice != value)) { this.SendPropertyChanging(); this._SpecialPrice = value; this.SendPropertyChanged("SpecialPrice"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialPriceFromDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SpecialPriceFromDate
		{
			get { return this._SpecialPriceFromDate; }
			set { if ((this._SpecialPriceFromDate != value)) { this.SendPropertyChanging(); this._SpecialPriceFromDate = value; this.SendPropertyChanged("SpecialPriceFromDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialPriceToDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SpecialPriceToDate
		{
			get { return this._SpecialPriceToDate; }
			set { if ((this._SpecialPriceToDate != value)) { this.SendPropertyChanging(); this._SpecialPriceToDate = value; this.SendPropertyChanged("SpecialPriceToDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes
		{
			get { return this._Notes; }
			set { if ((this._Notes != value)) { this.SendPropertyChanging(); this._Notes = value; this.SendPropertyChanged("Notes"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabourItem", DbType="Bit NOT NULL")]
		public bool LabourItem
		{
			get { return this._LabourItem; }
			set { if ((this._LabourItem != value)) { this.SendPropertyChanging(); this._LabourItem = value; this.SendPropertyChanged("LabourItem"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alert", DbType="Bit NOT NULL")]
		public bool Alert
		{
			get { return this._Alert; }
			set { if ((this._Alert != value)) { this.SendPropertyChanging(); this._Alert = value; this.SendPropertyChanged("Alert"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryType", DbType="NVarChar(50)")]
		public string InventoryType
		{
			get { return this._InventoryType; }
			set { if ((this._InventoryType != value)) { this.SendPropertyChanging(); this._InventoryType = value; this.SendPropertyChanged("InventoryType"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryCategory", DbType="NVarChar(50)")]
		public string InventoryCategory
		{
			get { return this._InventoryCategory; }
			set { if ((this._InventoryCategory != value)) { this.SendPropertyChanging(); this._InventoryCategory = value; this.SendPropertyChanged("InventoryCategory"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serialised", DbType="Bit NOT NULL")]
		public bool Serialised
		{
			get { return this._Serialised; }
			set { if ((this._Serialised != value)) { this.SendPropertyChanging(); this._Serialised = value; this.SendPropertyChanged("Serialised"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Standard", DbType="Bit NOT NULL")]
		public bool Standard
		{
			get { return this._Standard; }
			set { if ((this._Standard != value)) { this.SendPropertyChanging(); this._Standard = value; this.SendPropertyChanged("Standard"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Category", DbType="NVarChar(50)")]
		public string Category
		{
			get { return this._Category; }
			set { if ((this._Category != value)) { this.SendPropertyChanging(); this._Category = value; this.SendPropertyChanged("Category"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LotSize", DbType="Float NOT NULL")]
		public double LotSize
		{
			get { return this._LotSize; }
			set { if ((this._LotSize != value)) { this.SendPropertyChanging(); this._LotSize = value; this.SendPropertyChanged("LotSize"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Float NOT NULL")]
		public double Quantity
		{
			get { return this._Quantity; }
			set { if ((this._Quantity != value)) { this.SendPropertyChanging(); this._Quantity = value; this.SendPropertyChanged("Quantity"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetAmt", DbType="Float NOT NULL")]
		public double SetAmt
		{
			get { return this._SetAmt; }
			set { if ((this._SetAmt != value)) { this.SendPropertyChanging(); this._SetAmt = value; this.SendPropertyChanged("SetAmt"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Markup", DbType="Float NOT NULL")]
		public double Markup
		{
			get { return this._Markup; }
			set { if ((this._Markup != value)) { this.SendPropertyChanging(); this._Markup = value; this.SendPropertyChanged("Markup"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryGroupAlt2", DbType="NVarChar(50)")]
		public string InventoryGroupAlt2
		{
			get { return this._InventoryGroupAlt2; }
			set { if ((this._InventoryGroupAlt2 != value)) { this.SendPropertyChanging(); this._InventoryGroupAlt2 = value; this.SendPropertyChanged("InventoryGroupAlt2"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InventoryGroupAlt3", DbType="NVarChar(50)")]
		public string InventoryGroupAlt3
		{
			get { return this._InventoryGroupAlt3; }
			set { if ((this._InventoryGroupAlt3 != value)) { this.SendPropertyChanging(); this._InventoryGroupAlt3 = value; this.SendPropertyChanged("InventoryGroupAlt3"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountCode", DbType="NVarChar(50)")]
		public string AccountCode
		{
			get { return this._AccountCode; }
			set { if ((this._AccountCode != value)) { this.SendPropertyChanging(); this._AccountCode = value; this.SendPropertyChanged("AccountCode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltCode", DbType="NVarChar(50)")]
		public string AltCode
		{
			get { return this._AltCode; }
			set { if ((this._AltCode != value)) { this.SendPropertyChanging(); this._AltCode = value; this.SendPropertyChanged("AltCode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unit", DbType="NVarChar(10)")]
		public string Unit
		{
			get { return this._Unit; }
			set { if ((this._Unit != value)) { this.SendPropertyChanging(); this._Unit = value; this.SendPropertyChanged("Unit"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cloth", DbType="NVarChar(50)")]
		public string Cloth
		{
			get { return this._Cloth; }
			set { if ((this._Cloth != value)) { this.SendPropertyChanging(); this._Cloth = value; this.SendPropertyChanged("Cloth"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sise", DbType="NVarChar(50)")]
		public string Sise
		{
			get { return this._Sise; }
			set { if ((this._Sise != value)) { this.SendPropertyChanging(); this._Sise = value; this.SendPropertyChanged("Sise"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Colour", DbType="NVarChar(50)")]
		public string Colour
		{
			get { return this._Colour; }
			set { if ((this._Colour != value)) { this.SendPropertyChanging(); this._Colour = value; this.SendPropertyChanged("Colour"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoreItem", DbType="Bit NOT NULL")]
		public bool CoreItem
		{
			get { return this._CoreItem; }
			set { if ((this._CoreItem != value)) { this.SendPropertyChanging(); this._CoreItem = value; this.SendPropertyChanged("CoreItem"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BarcodeImage", UpdateCheck=UpdateCheck.Never, DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary BarcodeImage
		{
			get { return this._BarcodeImage; }
			set { if ((this._BarcodeImage != value)) { this.SendPropertyChanging(); this._BarcodeImage = value; this.SendPropertyChanged("BarcodeImage"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintPrice", DbType="Bit NOT NULL")]
		public bool PrintPrice
		{
			get { return this._PrintPrice; }
			set { if ((this._PrintPrice != value)) { this.SendPropertyChanging(); this._PrintPrice = value; this.SendPropertyChanged("PrintPrice"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WholesalePrice", DbType="Float NOT NULL")]
		public double WholesalePrice
		{
			get { return this._WholesalePrice; }
			set { if ((this._WholesalePrice != value)) { this.SendPropertyChanging(); this._WholesalePrice = value; this.SendPropertyChanged("WholesalePrice"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clearance", DbType="Bit NOT NULL")]
		public bool Clearance
		{
			get { return this._Clearance; }
			set { if ((this._Clearance != value)) { this.SendPropertyChanging(); this._Clearance = value; this.SendPropertyChanged("Clearance"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Picture", UpdateCheck=UpdateCheck.Never, DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary Picture
		{
			get { return this._Picture; }
			set { if ((this._Picture != value)) { this.SendPropertyChanging(); this._Picture = value; this.SendPropertyChanged("Picture"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imported", DbType="Bit NOT NULL")]
		public bool Imported
		{
			get { return this._Imported; }
			set { if ((this._Imported != value)) { this.SendPropertyChanging(); this._Imported = value; this.SendPropertyChanged("Imported"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternationalCost", DbType="Float NOT NULL")]
		public double InternationalCost
		{
			get { return this._InternationalCost; }
			set { if ((this._InternationalCost != value)) { this.SendPropertyChanging(); this._InternationalCost = value; this.SendPropertyChanged("InternationalCost"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportDutyPercentage", DbType="Float NOT NULL")]
		public double ImportDutyPercentage
		{
			get { return this._ImportDutyPercentage; }
			set { if ((this._ImportDutyPercentage != value)) { this.SendPropertyChanging(); this._ImportDutyPercentage = value; this.SendPropertyChanged("ImportDutyPercentage"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BOM", DbType="Bit NOT NULL")]
		public bool BOM
		{
			get { return this._BOM; }
			set { if ((this._BOM != value)) { this.SendPropertyChanging(); this._BOM = value; this.SendPropertyChanged("BOM"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Metal", DbType="Float NOT NULL")]
		public double Metal
		{
			get { return this._Metal; }
			set { if ((this._Metal != value)) { this.SendPropertyChanging(); this._Metal = value; this.SendPropertyChanged("Metal"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wood", DbType="Float NOT NULL")]
		public double Wood
		{
			get { return this._Wood; }
			set { if ((this._Wood != value)) { this.SendPropertyChanging(); this._Wood = value; this.SendPropertyChanged("Wood"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Other", DbType="Float NOT NULL")]
		public double Other
		{
			get { return this._Other; }
			set { if ((this._Other != value)) { this.SendPropertyChanging(); this._Other = value; this.SendPropertyChanged("Other"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransportCostPerc", DbType="Float NOT NULL")]
		public double TransportCostPerc
		{
			get { return this._TransportCostPerc; }
			set { if ((this._TransportCostPerc != value)) { this.SendPropertyChanging(); this._TransportCostPerc = value; this.SendPropertyChanged("TransportCostPerc"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Specifications", DbType="NVarChar(MAX)")]
		public string Specifications
		{
			get { return this._Specifications; }
			set { if ((this._Specifications != value)) { this.SendPropertyChanging(); this._Specifications = value; this.SendPropertyChanged("Specifications"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabourTime", DbType="Float NOT NULL")]
		public double LabourTime
		{
			get { return this._LabourTime; }
			set { if ((this._LabourTime != value)) { this.SendPropertyChanging(); this._LabourTime = value; this.SendPropertyChanged("LabourTime"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thumbnail", UpdateCheck=UpdateCheck.Never, DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary Thumbnail
		{
			get { return this._Thumbnail; }
			set { if ((this._Thumbnail != value)) { this.SendPropertyChanging(); this._Thumbnail = value; this.SendPropertyChanged("Thumbnail"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsWholesale", DbType="Bit NOT NULL")]
		public bool IsWholesale
		{
			get { return this._IsWholesale; }
			set { if ((this._IsWholesale != value)) { this.SendPropertyChanging(); this._IsWholesale = value; this.SendPropertyChanged("IsWholesale"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarkUpPerc", DbType="Float NOT NULL")]
		public double MarkUpPerc
		{
			get { return this._MarkUpPerc; }
			set { if ((this._MarkUpPerc != value)) { this.SendPropertyChanging(); this._MarkUpPerc = value; this.SendPropertyChanged("MarkUpPerc"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Counted", DbType="Float NOT NULL")]
		public double Counted
		{
			get { return this._Counted; }
			set { if ((this._Counted != value)) { this.SendPropertyChanging(); this._Counted = value; this.SendPropertyChanged("Counted"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deleted", DbType="Bit NOT NULL")]
		public bool Deleted
		{
			get { return this._Deleted; }
			set { if ((this._Deleted != value)) { this.SendPropertyChanging(); this._Deleted = value; this.SendPropertyChanged("Deleted"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublishWeb", DbType="Bit NOT NULL")]
		public bool PublishWeb
		{
			get { return this._PublishWeb; }
			set { if ((this._PublishWeb != value)) { this.SendPropertyChanging(); this._PublishWeb = value; this.SendPropertyChanged("PublishWeb"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebPrice", DbType="Float NOT NULL")]
		public double WebPrice
		{
			get { return this._WebPrice; }
			set { if ((this._WebPrice != value)) { this.SendPropertyChanging(); this._WebPrice = value; this.SendPropertyChanged("WebPrice"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebUploaded", DbType="Bit NOT NULL")]
		public bool WebUploaded
		{
			get { return this._WebUploaded; }
			set { if ((this._WebUploaded != value)) { this.SendPropertyChanging(); this._WebUploaded = value; this.SendPropertyChanged("WebUploaded"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebActive", DbType="Bit NOT NULL")]
		public bool WebActive
		{
			get { return this._WebActive; }
			set { if ((this._WebActive != value)) { this.SendPropertyChanging(); this._WebActive = value; this.SendPropertyChanged("WebActive"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastWebOHQty", DbType="Float NOT NULL")]
		public double LastWebOHQty
		{
			get { return this._LastWebOHQty; }
			set { if ((this._LastWebOHQty != value)) { this.SendPropertyChanging(); this._LastWebOHQty = value; this.SendPropertyChanged("LastWebOHQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFromWeb", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateFromWeb
		{
			get { return this._DateFromWeb; }
			set { if ((this._DateFromWeb != value)) { this.SendPropertyChanging(); this._DateFromWeb = value; this.SendPropertyChanged("DateFromWeb"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFromInv", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateFromInv
		{
			get { return this._DateFromInv; }
			set { if ((this._DateFromInv != value)) { this.SendPropertyChanging(); this._DateFromInv = value; this.SendPropertyChanged("DateFromInv"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discontinued", DbType="Bit NOT NULL")]
		public bool Discontinued
		{
			get { return this._Discontinued; }
			set { if ((this._Discontinued != value)) { this.SendPropertyChanging(); this._Discontinued = value; this.SendPropertyChanged("Discontinued"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionPerc", DbType="Float NOT NULL")]
		public double CommissionPerc
		{
			get { return this._CommissionPerc; }
			set { if ((this._CommissionPerc != value)) { this.SendPropertyChanging(); this._CommissionPerc = value; this.SendPropertyChanged("CommissionPerc"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayComm", DbType="Float NOT NULL")]
		public double PayComm
		{
			get { return this._PayComm; }
			set { if ((this._PayComm != value)) { this.SendPropertyChanging(); this._PayComm = value; this.SendPropertyChanged("PayComm"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionDateFrom", DbType="DateTime")]
		public System.Nullable<System.DateTime> CommissionDateFrom
		{
			get { return this._CommissionDateFrom; }
			set { if ((this._CommissionDateFrom != value)) { this.SendPropertyChanging(); this._CommissionDateFrom = value; this.SendPropertyChanged("CommissionDateFrom"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissionDateTo", DbType="DateTime")]
		public System.Nullable<System.DateTime> CommissionDateTo
		{
			get { return this._CommissionDateTo; }
			set { if ((this._CommissionDateTo != value)) { this.SendPropertyChanging(); this._CommissionDateTo = value; this.SendPropertyChanged("CommissionDateTo"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotTally", DbType="Bit NOT NULL")]
		public bool NotTally
		{
			get { return this._NotTally; }
			set { if ((this._NotTally != value)) { this.SendPropertyChanging(); this._NotTally = value; this.SendPropertyChanged("NotTally"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsOHQty", DbType="Float NOT NULL")]
		public double ConsOHQty
		{
			get { return this._ConsOHQty; }
			set { if ((this._ConsOHQty != value)) { this.SendPropertyChanging(); this._ConsOHQty = value; this.SendPropertyChanged("ConsOHQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsOOQty", DbType="Float NOT NULL")]
		public double ConsOOQty
		{
			get { return this._ConsOOQty; }
			set { if ((this._ConsOOQty != value)) { this.SendPropertyChanging(); this._ConsOOQty = value; this.SendPropertyChanged("ConsOOQty"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxType", DbType="NVarChar(10)")]
		public string TaxType
		{
			get { return this._TaxType; }
			set { if ((this._TaxType != value)) { this.SendPropertyChanging(); this._TaxType = value; this.SendPropertyChanged("TaxType"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastActionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastActionDate
		{
			get { return this._LastActionDate; }
			set { if ((this._LastActionDate != value)) { this.SendPropertyChanging(); this._LastActionDate = value; this.SendPropertyChanged("LastActionDate"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="Float NOT NULL")]
		public double Units
		{
			get { return this._Units; }
			set { if ((this._Units != value)) { this.SendPropertyChanging(); this._Units = value; this.SendPropertyChanged("Units"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAAction", DbType="NVarChar(50)")]
		public string FAAction
		{
			get { return this._FAAction; }
			set { if ((this._FAAction != value)) { this.SendPropertyChanging(); this._FAAction = value; this.SendPropertyChanged("FAAction"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FACalibreCode", DbType="NVarChar(50)")]
		public string FACalibreCode
		{
			get { return this._FACalibreCode; }
			set { if ((this._FACalibreCode != value)) { this.SendPropertyChanging(); this._FACalibreCode = value; this.SendPropertyChanged("FACalibreCode"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAModel", DbType="NVarChar(50)")]
		public string FAModel
		{
			get { return this._FAModel; }
			set { if ((this._FAModel != value)) { this.SendPropertyChanging(); this._FAModel = value; this.SendPropertyChanged("FAModel"); } }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAType", DbType="NVarChar(50)")]
		public string FAType
		{
			get { return this._FAType; }
			set { if ((this._FAType != value)) { this.SendPropertyChanging(); this._FAType = value; this.SendPropertyChanged("FAType"); } }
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

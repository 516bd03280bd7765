namespace Gestor {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="DalvaTro")]
	public partial class BBDDalvaTroDataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    		#region Constructores con modelo Extensibility Method Definitions
		
	public BBDDalvaTroDataContext() : 
				base(global::Gestor.Properties.Settings.Default.DalvaTroConnectionString, mappingSource) {
			
		}
		
		public BBDDalvaTroDataContext(string connection) : 
				base(connection, mappingSource) {
			
		}
		
		public BBDDalvaTroDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			
		}
		
		public BBDDalvaTroDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			
		}
		
		public BBDDalvaTroDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			
		}
		#endregion
		
        	#region registrando tablas de linQ to SQL

		public System.Data.Linq.Table<Experimento> Experimento {
			get {
				return this.GetTable<Experimento>();
			}
		}
		
		public System.Data.Linq.Table<TPrueba> TPrueba {
			get {
				return this.GetTable<TPrueba>();
			}
		}
		
		public System.Data.Linq.Table<HR> HR {
			get {
				return this.GetTable<HR>();
			}
		}
		
		public System.Data.Linq.Table<Muestra> Muestra {
			get {
				return this.GetTable<Muestra>();
			}
		}
		
		public System.Data.Linq.Table<Nom_Terapias> Nom_Terapias {
			get {
				return this.GetTable<Nom_Terapias>();
			}
		}
		
		public System.Data.Linq.Table<PacientesBM> PacientesBM {
			get {
				return this.GetTable<PacientesBM>();
			}
		}
		
		public System.Data.Linq.Table<Pleth> Pleth {
			get {
				return this.GetTable<Pleth>();
			}
		}
		
		public System.Data.Linq.Table<SAM> SAM {
			get {
				return this.GetTable<SAM>();
			}
		}
		
		public System.Data.Linq.Table<Signals> Signals {
			get {
				return this.GetTable<Signals>();
			}
		}
		
		public System.Data.Linq.Table<SpO2> SpO2 {
			get {
				return this.GetTable<SpO2>();
			}
		}
		
		public System.Data.Linq.Table<TerapiaBM> TerapiaBM {
			get {
				return this.GetTable<TerapiaBM>();
			}
		}
		#endregion
	}
	//TABLAS DE MAPEADO
	#region tabla experimento

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Experimento")]
	public partial class Experimento : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		#region variables
		private int _IdExperimento;
		
		private System.Nullable<int> _IdPaciente;
		
		private System.Nullable<System.DateTime> _Fecha;
		
		private EntityRef<PacientesBM> _PacientesBM;
		#endregion
		
		#region parciales sin utilizar por defecto//Extensibility Method Definitions
		
		partial void OnLoaded();
		
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		
		partial void OnCreated();
		
		partial void OnIdExperimentoChanging(int value);
		
		partial void OnIdExperimentoChanged();
		
		partial void OnIdPacienteChanging(System.Nullable<int> value);
		
		partial void OnIdPacienteChanged();
		
		partial void OnFechaChanging(System.Nullable<System.DateTime> value);
		
		partial void OnFechaChanged();
		#endregion
		
    		public Experimento() {
			this._PacientesBM = default(EntityRef<PacientesBM>);
			OnCreated();
		}
		#region miembros publicos
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdExperimento", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true,
		          IsDbGenerated=true)]
		public int IdExperimento {
			get {
				return this._IdExperimento;
			}
			set {
				if ((this._IdExperimento != value)) {

					this.OnIdExperimentoChanging(value);
					this.SendPropertyChanging();
					this._IdExperimento = value;
					this.SendPropertyChanged("IdExperimento");
					this.OnIdExperimentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPaciente", DbType="Int")]
		public System.Nullable<int> IdPaciente {
			get {
				return this._IdPaciente;
			}
			set {
				if ((this._IdPaciente != value)) {
					if (this._PacientesBM.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdPacienteChanging(value);
					this.SendPropertyChanging();
					this._IdPaciente = value;
					this.SendPropertyChanged("IdPaciente");
					this.OnIdPacienteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime")]
		public System.Nullable<System.DateTime> Fecha {
			get {
				return this._Fecha;
			}
			set {
				if ((this._Fecha != value)) {
					this.OnFechaChanging(value);
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
					this.OnFechaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PacientesBM_Experimento", Storage="_PacientesBM", ThisKey="IdPaciente", OtherKey="IdPaciente", 
		               IsForeignKey=true)]
		public PacientesBM PacientesBM {
			get {
				return this._PacientesBM.Entity;
			}
			set {
				PacientesBM previousValue = this._PacientesBM.Entity;
				if (((previousValue != value) 
							|| (this._PacientesBM.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._PacientesBM.Entity = null;
						previousValue.Experimento.Remove(this);
					}
					this._PacientesBM.Entity = value;
					if ((value != null)) {
						value.Experimento.Add(this);
						this._IdPaciente = value.IdPaciente;
					}
					else {
						this._IdPaciente = default(Nullable<int>);
					}
					this.SendPropertyChanged("PacientesBM");
				}
			}
		}
		#endregion
		
     		#region eventos Linq a Sql	
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
	#endregion
	
	#region tabla TPrueba

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TPrueba")]
	public partial class TPrueba : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		#region variables
		private int _ID;
		
		private string _Descripcion;
		#endregion
		
		#region parciales sin utilizar por defecto//Extensibility Method Definitions
		partial void OnCreated();
		
		partial void OnIDChanging(int value);
		
		partial void OnIDChanged();
		
		partial void OnDescripcionChanging(string value);
		
		partial void OnDescripcionChanged();
		#endregion
		
		//constructor
		public TPrueba() {
			OnCreated();
		}
        #region campos publicos
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {

					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NChar(10)")]
		public string Descripcion {
			get {
				return this._Descripcion;
			}
			set {
				if ((this._Descripcion != value)) {
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		#endregion
		
        #region eventos Linq a Sql	
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
	#endregion
	
	#region tabla HR

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HR")]
	public partial class HR : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		#region variables
		private int _IdSignal;
		
		private int _IdTerapia;

		private System.Nullable<System.DateTime> _xHR;
		
		private System.Nullable<int> _valor_HR;
		
		private EntityRef<TerapiaBM> _TerapiaBM;
		#endregion
		
		#region parciales sin utilizar por defecto//Extensibility Method Definitions
		partial void OnLoaded();
		
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		
		partial void OnCreated();
		
		partial void OnIdSignalChanging(int value);
		
		partial void OnIdSignalChanged();
		
		partial void OnIdTerapiaChanging(int value);
		
		partial void OnIdTerapiaChanged();
		
		partial void OnxHRChanging(System.Nullable<System.DateTime> value);
		
		partial void OnxHRChanged();
		
		partial void Onvalor_HRChanging(System.Nullable<int> value);
		
		partial void Onvalor_HRChanged();
		#endregion
		
		public HR() {
			this._TerapiaBM = default(EntityRef<TerapiaBM>);
			OnCreated();
		}
		#region campos públicos		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSignal", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, 
		     IsDbGenerated=true)]
		public int IdSignal {
			get {
				return this._IdSignal;
			}
			set {
				if ((this._IdSignal != value)) {

					this.OnIdSignalChanging(value);
					this.SendPropertyChanging();
					this._IdSignal = value;
					this.SendPropertyChanged("IdSignal");
					this.OnIdSignalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTerapia", DbType="Int NOT NULL")]
		public int IdTerapia {
			get {
				return this._IdTerapia;
			}
			set {
				if ((this._IdTerapia != value)) {
					if (this._TerapiaBM.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIdTerapiaChanging(value);
					this.SendPropertyChanging();
					this._IdTerapia = value;
					this.SendPropertyChanged("IdTerapia");
					this.OnIdTerapiaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xHR", DbType="DateTime")]
		public System.Nullable<System.DateTime> xHR {
			get {
				return this._xHR;
			}
			set {
				if ((this._xHR != value)) {
					this.OnxHRChanging(value);
					this.SendPropertyChanging();
					this._xHR = value;
					this.SendPropertyChanged("xHR");
					this.OnxHRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_valor_HR", DbType="Int")]
		public System.Nullable<int> valor_HR {
			get {
				return this._valor_HR;
			}
			set {
				if ((this._valor_HR != value)) {
					this.Onvalor_HRChanging(value);
					this.SendPropertyChanging();
					this._valor_HR = value;
					this.SendPropertyChanged("valor_HR");
					this.Onvalor_HRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_HR", Storage="_TerapiaBM", ThisKey="IdTerapia", OtherKey="IdTerapia", IsForeignKey=true)]
		public TerapiaBM TerapiaBM {
			get {
				return this._TerapiaBM.Entity;
			}
			set {
				TerapiaBM previousValue = this._TerapiaBM.Entity;
				if (((previousValue != value) 
							|| (this._TerapiaBM.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._TerapiaBM.Entity = null;
						previousValue.HR.Remove(this);
					}
					this._TerapiaBM.Entity = value;
					if ((value != null)) {
						value.HR.Add(this);
						this._IdTerapia = value.IdTerapia;
					}
					else {
						this._IdTerapia = default(int);
					}
					this.SendPropertyChanged("TerapiaBM");
				}
			}
		}
		#endregion
		
        #region eventos miembros INotificable
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
	#endregion

}

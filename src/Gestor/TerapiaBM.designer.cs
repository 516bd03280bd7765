namespace Gestor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TerapiaBM")]
	public class TerapiaBM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdTerapia;
		
		private System.Nullable<System.DateTime> _Fecha;
		
		private int _IdPaciente;
		
		private int _IdExperimento;
		
		private System.Nullable<int> _Dificultad;
		
		private System.Nullable<int> _TipoTerapia;
		
		private EntitySet<HR> _HRs;
		
		private EntitySet<Muestra> _Muestras;
		
		private EntitySet<Pleth> _Pleths;
		
		private EntitySet<SAM> _SAMs;
		
		private EntitySet<Signals> _Signals;
		
		private EntitySet<SpO2> _SpO2s;
		
		private EntityRef<Nom_Terapias> _Nom_Terapia;
		
		private EntityRef<PacientesBM> _PacientesBM;
		
		public TerapiaBM()
		{
			this._HRs = new EntitySet<HR>(new Action<HR>(this.attach_HRs), new Action<HR>(this.detach_HRs));
			this._Muestras = new EntitySet<Muestra>(new Action<Muestra>(this.attach_Muestras), new Action<Muestra>(this.detach_Muestras));
			this._Pleths = new EntitySet<Pleth>(new Action<Pleth>(this.attach_Pleths), new Action<Pleth>(this.detach_Pleths));
			this._SAMs = new EntitySet<SAM>(new Action<SAM>(this.attach_SAMs), new Action<SAM>(this.detach_SAMs));
			this._Signals = new EntitySet<Signals>(new Action<Signals>(this.attach_Signals), new Action<Signals>(this.detach_Signals));
			this._SpO2s = new EntitySet<SpO2>(new Action<SpO2>(this.attach_SpO2s), new Action<SpO2>(this.detach_SpO2s));
			this._Nom_Terapia = default(EntityRef<Nom_Terapias>);
			this._PacientesBM = default(EntityRef<PacientesBM>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTerapia", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IdTerapia
		{
			get
			{
				return this._IdTerapia;
			}
			set
			{
				if ((this._IdTerapia != value))
				{
					this.SendPropertyChanging();
					this._IdTerapia = value;
					this.SendPropertyChanged("IdTerapia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime")]
		public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				if ((this._Fecha != value))
				{
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPaciente", DbType="Int NOT NULL")]
		public int IdPaciente
		{
			get
			{
				return this._IdPaciente;
			}
			set
			{
				if ((this._IdPaciente != value))
				{
					if (this._PacientesBM.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IdPaciente = value;
					this.SendPropertyChanged("IdPaciente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdExperimento", DbType="Int NOT NULL")]
		public int IdExperimento
		{
			get
			{
				return this._IdExperimento;
			}
			set
			{
				if ((this._IdExperimento != value))
				{
					this.SendPropertyChanging();
					this._IdExperimento = value;
					this.SendPropertyChanged("IdExperimento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dificultad", DbType="Int")]
		public System.Nullable<int> Dificultad
		{
			get
			{
				return this._Dificultad;
			}
			set
			{
				if ((this._Dificultad != value))
				{
					this.SendPropertyChanging();
					this._Dificultad = value;
					this.SendPropertyChanged("Dificultad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoTerapia", DbType="Int")]
		public System.Nullable<int> TipoTerapia
		{
			get
			{
				return this._TipoTerapia;
			}
			set
			{
				if ((this._TipoTerapia != value))
				{
					if (this._Nom_Terapia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TipoTerapia = value;
					this.SendPropertyChanged("TipoTerapia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_HR", Storage="_HRs", ThisKey="IdTerapia", OtherKey="IdTerapia")]
		public EntitySet<HR> HR
		{
			get
			{
				return this._HRs;
			}
			set
			{
				this._HRs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_Muestra", Storage="_Muestras", ThisKey="IdTerapia", OtherKey="IdTerapia")]
		public EntitySet<Muestra> Muestra
		{
			get
			{
				return this._Muestras;
			}
			set
			{
				this._Muestras.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_Pleth", Storage="_Pleths", ThisKey="IdTerapia", OtherKey="IdTerapia")]
		public EntitySet<Pleth> Pleth
		{
			get
			{
				return this._Pleths;
			}
			set
			{
				this._Pleths.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_SAM", Storage="_SAMs", ThisKey="IdTerapia", OtherKey="IdTerapia")]
		public EntitySet<SAM> SAM
		{
			get
			{
				return this._SAMs;
			}
			set
			{
				this._SAMs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_Signals", Storage="_Signals", ThisKey="IdTerapia", OtherKey="IdTerapia")]
		public EntitySet<Signals> Signals
		{
			get
			{
				return this._Signals;
			}
			set
			{
				this._Signals.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TerapiaBM_SpO2", Storage="_SpO2s", ThisKey="IdTerapia", OtherKey="IdTerapia")]
		public EntitySet<SpO2> SpO2
		{
			get
			{
				return this._SpO2s;
			}
			set
			{
				this._SpO2s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Nom_Terapias_TerapiaBM", Storage="_Nom_Terapia", ThisKey="TipoTerapia", OtherKey="IdNombres", IsForeignKey=true)]
		public Nom_Terapias Nom_Terapias
		{
			get
			{
				return this._Nom_Terapia.Entity;
			}
			set
			{
				Nom_Terapias previousValue = this._Nom_Terapia.Entity;
				if (((previousValue != value) 
							|| (this._Nom_Terapia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Nom_Terapia.Entity = null;
						previousValue.TerapiaBM.Remove(this);
					}
					this._Nom_Terapia.Entity = value;
					if ((value != null))
					{
						value.TerapiaBM.Add(this);
						this._TipoTerapia = value.IdNombres;
					}
					else
					{
						this._TipoTerapia = default(Nullable<int>);
					}
					this.SendPropertyChanged("Nom_Terapias");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PacientesBM_TerapiaBM", Storage="_PacientesBM", ThisKey="IdPaciente", OtherKey="IdPaciente", IsForeignKey=true)]
		public PacientesBM PacientesBM
		{
			get
			{
				return this._PacientesBM.Entity;
			}
			set
			{
				PacientesBM previousValue = this._PacientesBM.Entity;
				if (((previousValue != value) 
							|| (this._PacientesBM.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PacientesBM.Entity = null;
						previousValue.TerapiaBM.Remove(this);
					}
					this._PacientesBM.Entity = value;
					if ((value != null))
					{
						value.TerapiaBM.Add(this);
						this._IdPaciente = value.IdPaciente;
					}
					else
					{
						this._IdPaciente = default(int);
					}
					this.SendPropertyChanged("PacientesBM");
				}
			}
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
		
		private void attach_HRs(HR entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = this;
		}
		
		private void detach_HRs(HR entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = null;
		}
		
		private void attach_Muestras(Muestra entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = this;
		}
		
		private void detach_Muestras(Muestra entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = null;
		}
		
		private void attach_Pleths(Pleth entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = this;
		}
		
		private void detach_Pleths(Pleth entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = null;
		}
		
		private void attach_SAMs(SAM entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = this;
		}
		
		private void detach_SAMs(SAM entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = null;
		}
		
		private void attach_Signals(Signals entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = this;
		}
		
		private void detach_Signals(Signals entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = null;
		}
		
		private void attach_SpO2s(SpO2 entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = this;
		}
		
		private void detach_SpO2s(SpO2 entity)
		{
			this.SendPropertyChanging();
			entity.TerapiaBM = null;
		}
	}
}

#pragma warning restore 1591

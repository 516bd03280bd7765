/*
 * Maps one patient row of dbo.PacientesBM, with name, surname, age, disability text and sex, and
 * links it to two child sets, Experimento and TerapiaBM, both joined on IdPaciente. Each set is
 * built with attach and detach hooks that set or clear the child's PacientesBM reference, so
 * adding or removing a child through either set updates the child's side too. The scalar setters
 * skip equal values, raise PropertyChanging, write the field, then raise PropertyChanged with the
 * property name.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace Gestor
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PacientesBM")]
	public class PacientesBM : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IdPaciente;
		
		private string _Nombre;
		
		private string _Apellidos;
		
		private System.Nullable<int> _Edad;
		
		private string _Discapacidad;
		
		private string _sexo;
		
		private EntitySet<Experimento> _Experimento;
		
		private EntitySet<TerapiaBM> _TerapiaBM;
		
		public PacientesBM()
		{
			// Both sets are created in the constructor, so Experimento and TerapiaBM never return
			// null, even on a new object.
			this._Experimento = new EntitySet<Experimento>(new Action<Experimento>(this.attach_Experimento), new Action<Experimento>(this.detach_Experimento));
			this._TerapiaBM = new EntitySet<TerapiaBM>(new Action<TerapiaBM>(this.attach_TerapiaBM), new Action<TerapiaBM>(this.detach_TerapiaBM));
		}
		
		/// <summary>
		/// Database-generated identity; AutoSync.OnInsert copies the new id back after an insert,
		/// so a new patient reads 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdPaciente", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._IdPaciente = value;
					this.SendPropertyChanged("IdPaciente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="VarChar(50)")]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apellidos", DbType="VarChar(50)")]
		public string Apellidos
		{
			get
			{
				return this._Apellidos;
			}
			set
			{
				if ((this._Apellidos != value))
				{
					this.SendPropertyChanging();
					this._Apellidos = value;
					this.SendPropertyChanged("Apellidos");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Edad", DbType="Int")]
		public System.Nullable<int> Edad
		{
			get
			{
				return this._Edad;
			}
			set
			{
				if ((this._Edad != value))
				{
					this.SendPropertyChanging();
					this._Edad = value;
					this.SendPropertyChanged("Edad");
				}
			}
		}
		
		/// <summary>
		/// Text columns cannot be compared with = in SQL Server, so UpdateCheck.Never leaves this
		/// column out of the optimistic concurrency check on update; a concurrent edit to it alone
		/// is not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Discapacidad", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string Discapacidad
		{
			get
			{
				return this._Discapacidad;
			}
			set
			{
				if ((this._Discapacidad != value))
				{
					this.SendPropertyChanging();
					this._Discapacidad = value;
					this.SendPropertyChanged("Discapacidad");
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed-length, so a short value comes back padded with spaces to ten
		/// characters, for example M read back as M followed by nine spaces, and this setter's !=
		/// treats it as different from the unpadded string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sexo", DbType="NChar(10)")]
		public string sexo
		{
			get
			{
				return this._sexo;
			}
			set
			{
				if ((this._sexo != value))
				{
					this.SendPropertyChanging();
					this._sexo = value;
					this.SendPropertyChanged("sexo");
				}
			}
		}
		
		/// <summary>
		/// Both sides use IdPaciente: an Experimento whose IdPaciente is 12 belongs to the patient
		/// whose IdPaciente is 12.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PacientesBM_Experimento", Storage="_Experimento", ThisKey="IdPaciente", OtherKey="IdPaciente")]
		public EntitySet<Experimento> Experimento
		{
			get
			{
				return this._Experimento;
			}
			set
			{
				this._Experimento.Assign(value);
			}
		}
		
		/// <summary>
		/// Same key pairing as Experimento; a TerapiaBM row belongs here when its IdPaciente equals
		/// this patient's.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PacientesBM_TerapiaBM", Storage="_TerapiaBM", ThisKey="IdPaciente", OtherKey="IdPaciente")]
		public EntitySet<TerapiaBM> TerapiaBM
		{
			get
			{
				return this._TerapiaBM;
			}
			set
			{
				this._TerapiaBM.Assign(value);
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

		private void attach_Experimento(Experimento entity)
		{
			this.SendPropertyChanging();
			// Setting the child's reference from the hook keeps both ends of the link consistent
			// when a child is added through this set.
			entity.PacientesBM = this;
		}
		
		private void detach_Experimento(Experimento entity)
		{
			this.SendPropertyChanging();
			// Removing an Experimento from the set clears its link to this patient as well.
			entity.PacientesBM = null;
		}

		private void attach_TerapiaBM(TerapiaBM entity)
		{
			this.SendPropertyChanging();
			entity.PacientesBM = this;
		}
		
		private void detach_TerapiaBM(TerapiaBM entity)
		{
			this.SendPropertyChanging();
			// Removing a therapy session from the set clears its link too, but its NOT NULL IdPaciente
			// becomes 0: give it another patient, or delete it, before SubmitChanges.
			entity.PacientesBM = null;
		}
	}
}

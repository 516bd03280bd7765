/*
 * Runs each back-end job end to end: registering, editing, deleting and listing patients, and
 * storing experiments, sessions, robot samples, HR, Pleth and SpO2 readings, Signals, SAM and
 * TPrueba rows. Writes go through BaseDeDatos.Insertar and reads through a new Contexto. Asserted
 * values have therefore made a round trip through the SQLite file and the SQL rewriting in
 * SqlServerStandIn, not only through tracked objects. Two tests touch no database file. One checks
 * that the parameterless context builds a SqlConnection for DalvaTro. The other checks that
 * Prueba.exe carries its compiled main window.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Gestor;
using Xunit;

namespace Gestor.Tests
{
	/// <summary>One test a job of the back end, each read back through a new data context.</summary>
	public class TrabajosTests : IDisposable
	{
		/// <summary>
		/// A fresh database file per test, removed again in Dispose.
		/// </summary>
		private readonly BaseDeDatos bd = new BaseDeDatos();

		public void Dispose()
		{
			this.bd.Dispose();
		}

		[Fact]
		public void Sin_conexion_abre_la_base_de_los_ajustes()
		{
			using (BBDDalvaTroDataContext db = new BBDDalvaTroDataContext())
			{
				// Nothing is opened here. A closed SqlConnection's Database reports the catalog
				// named in the connection string taken from the settings.
				Assert.Equal("DalvaTro", Assert.IsType<SqlConnection>(db.Connection).Database);
			}
		}

		[Fact]
		public void Pacientes_se_registran_editan_quitan_y_listan()
		{
			PacientesBM ana = new PacientesBM { Nombre = "Ana", Apellidos = "Ruiz", Edad = 34 };
			PacientesBM luis = new PacientesBM { Nombre = "Luis", Apellidos = "Gil", Edad = 51 };
			this.bd.Insertar(ana);
			this.bd.Insertar(luis);
			// SubmitChanges writes the database-generated identity back into each object, so both
			// keys are set, positive and distinct.
			Assert.True(ana.IdPaciente > 0);
			Assert.NotEqual(ana.IdPaciente, luis.IdPaciente);
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				db.PacientesBM.Single(p => p.IdPaciente == ana.IdPaciente).Edad = 35;
				db.PacientesBM.DeleteOnSubmit(db.PacientesBM.Single(p => p.IdPaciente == luis.IdPaciente));
				// The edit and the delete go to the database in this single SubmitChanges.
				db.SubmitChanges();
			}
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				// Only the edited patient remains, now with age 35.
				PacientesBM leida = Assert.Single(db.PacientesBM.ToList());
				Assert.Equal(new object[] { ana.IdPaciente, "Ana", "Ruiz", 35 }, new object[] { leida.IdPaciente, leida.Nombre, leida.Apellidos, leida.Edad });
			}
		}

		[Fact]
		public void Experimento_de_un_paciente_se_guarda_con_su_IdPaciente()
		{
			PacientesBM paciente = new PacientesBM { Nombre = "Ana" };
			// The experiment is linked only through the patient's set. Its IdPaciente is filled
			// from the patient's generated key when saved.
			paciente.Experimento.Add(new Experimento { Fecha = new DateTime(2026, 3, 1) });
			this.bd.Insertar(paciente);
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				Experimento leido = db.Experimento.Single();
				Assert.Equal(paciente.IdPaciente, leido.IdPaciente);
				Assert.Equal(new DateTime(2026, 3, 1), leido.Fecha);
				// Same object, because loading the patient's set in this context returns the
				// experiment already materialized above.
				Assert.Same(leido, db.PacientesBM.First().Experimento.Single());
			}
		}

		[Fact]
		public void Sesion_de_un_paciente_y_un_tipo_se_carga_desde_ambos_extremos()
		{
			PacientesBM paciente = new PacientesBM { Nombre = "Ana" };
			Nom_Terapias tipo = new Nom_Terapias { Descripcion = "Alcance" };
			// IdExperimento is a plain value. Inserting only the patient still stores the type,
			// which is reached through the session.
			TerapiaBM sesion = new TerapiaBM { IdExperimento = 1, Dificultad = 2 };
			paciente.TerapiaBM.Add(sesion);
			tipo.TerapiaBM.Add(sesion);
			this.bd.Insertar(paciente);
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				TerapiaBM leida = db.TerapiaBM.Single();
				Assert.Equal(paciente.IdPaciente, leida.IdPaciente);
				Assert.Equal(tipo.IdNombres, leida.TipoTerapia);
				// Navigation from each parent must lead to the other parent through the one
				// session.
				Assert.Equal("Alcance", db.PacientesBM.Single().TerapiaBM.Single().Nom_Terapias.Descripcion);
				Assert.Equal("Ana", db.Nom_Terapias.Single().TerapiaBM.Single().PacientesBM.Nombre);
			}
		}

		[Fact]
		public void Muestras_del_robot_de_una_sesion()
		{
			TerapiaBM sesion = new TerapiaBM { PacientesBM = new PacientesBM() };
			sesion.Muestra.Add(new Muestra { NumeroMuestra = 1, PosicionX = 12.5m, FuerzaY = -3.25m, Tiempo = "00:01.250" });
			sesion.Muestra.Add(new Muestra { NumeroMuestra = 2, MarcadorBuenas = 4 });
			this.bd.Insertar(sesion);
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				// Ordered by NumeroMuestra so the indexes below refer to samples 1 and 2.
				List<Muestra> leidas = db.TerapiaBM.Single().Muestra.OrderBy(m => m.NumeroMuestra).ToList();
				Assert.Equal(2, leidas.Count);
				Assert.Equal(new object[] { 12.5m, -3.25m, "00:01.250" }, new object[] { leidas[0].PosicionX, leidas[0].FuerzaY, leidas[0].Tiempo });
				Assert.Equal(4, leidas[1].MarcadorBuenas);
				// A decimal left unset on sample 2 reads back as null.
				Assert.Null(leidas[1].PosicionX);
			}
		}

		[Fact]
		public void HR_Pleth_y_SpO2_de_una_sesion()
		{
			DateTime hora = new DateTime(2026, 3, 1, 10, 30, 15);
			TerapiaBM sesion = new TerapiaBM { PacientesBM = new PacientesBM() };
			sesion.HR.Add(new HR { xHR = hora, valor_HR = 72 });
			sesion.Pleth.Add(new Pleth { xPleth = hora, valor_Pleth = 512 });
			sesion.SpO2.Add(new SpO2 { xSpO2 = hora, valor_SpO2 = 98 });
			this.bd.Insertar(sesion);
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				TerapiaBM leida = db.TerapiaBM.Single();
				HR hr = leida.HR.Single();
				Pleth pleth = leida.Pleth.Single();
				SpO2 spo2 = leida.SpO2.Single();
				Assert.Equal(new object[] { hora, 72, hora, 512, hora, 98 }, new object[] { hr.xHR, hr.valor_HR, pleth.xPleth, pleth.valor_Pleth, spo2.xSpO2, spo2.valor_SpO2 });
			}
		}

		[Fact]
		public void Signals_con_el_IdSignal_dado_con_sesion_o_sin_ella()
		{
			TerapiaBM sesion = new TerapiaBM { PacientesBM = new PacientesBM() };
			// IdSignal and Tiempo exceed the int range, so the 64-bit values must survive the
			// round trip.
			sesion.Signals.Add(new Signals { IdSignal = 5000000000L, Ecg = 0.123456m, Scr = 1.5m, Skt = 33.1m, Tiempo = 1700000000000L });
			this.bd.Insertar(sesion);
			// A Signals row can be stored with no session at all. Its IdTerapia reads back null.
			this.bd.Insertar(new Signals { IdSignal = 7, Ecg = -0.5m });
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				Signals conSesion = db.TerapiaBM.Single().Signals.Single();
				Assert.Equal(new object[] { 5000000000L, 0.123456m, 1.5m, 33.1m, 1700000000000L }, new object[] { conSesion.IdSignal, conSesion.Ecg, conSesion.Scr, conSesion.Skt, conSesion.Tiempo });
				Signals sinSesion = db.Signals.Single(s => s.IdSignal == 7);
				Assert.Null(sinSesion.IdTerapia);
				Assert.Equal(-0.5m, sinSesion.Ecg);
			}
		}

		[Fact]
		public void SAM_con_el_IdTest_dado()
		{
			TerapiaBM sesion = new TerapiaBM { PacientesBM = new PacientesBM() };
			sesion.SAM.Add(new SAM { IdTest = 41, Arousal = 3, Dominance = 5, Valence = 7 });
			this.bd.Insertar(sesion);
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				SAM leido = db.TerapiaBM.Single().SAM.Single();
				Assert.Equal(new object[] { 41, 3, 5, 7 }, new object[] { leido.IdTest, leido.Arousal, leido.Dominance, leido.Valence });
			}
		}

		[Fact]
		public void Filas_de_TPrueba()
		{
			this.bd.Insertar(new TPrueba { ID = 1, Descripcion = "uno" });
			this.bd.Insertar(new TPrueba { ID = 2 });
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				// TrimEnd keeps the check independent of any trailing padding on the stored text.
				Assert.Equal("uno", db.TPrueba.Single(t => t.ID == 1).Descripcion.TrimEnd());
				Assert.Null(db.TPrueba.Single(t => t.ID == 2).Descripcion);
			}
		}

		[Fact]
		public void Prueba_arranca_la_ventana_que_pide_App()
		{
			// Loads Prueba.exe from the test output folder and lists its WPF resources. Compiled
			// XAML is stored there as lower-cased .baml keys.
			Assembly prueba = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Prueba.exe"));
			using (ResourceReader recursos = new ResourceReader(prueba.GetManifestResourceStream("Prueba.g.resources")))
			{
				Assert.Contains("mainwindow.baml", recursos.Cast<DictionaryEntry>().Select(r => (string)r.Key));
			}
		}
	}
}

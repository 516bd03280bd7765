/*
 * Tests the rules of the LINQ to SQL entities that the jobs depend on. Every association must have
 * its other end mapped. A foreign-key property cannot be written while its reference is loaded or
 * assigned. Adding a child to another parent's set moves it, and removing it clears the key.
 * Change events fire only for real changes, and a repeated caller-given key fails on save. xUnit
 * makes a new instance for each test, so each test gets its own empty database file, and reads use
 * a fresh Contexto so values come from the file rather than from objects already in memory.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq;
using System.Linq;
using Gestor;
using Xunit;

namespace Gestor.Tests
{
	/// <summary>The rules that the jobs rest on: links kept in step, change notification, caller-given keys.</summary>
	public class ReglasTests : IDisposable
	{
		/// <summary>
		/// Runs DalvaTro.sql before the test body. Dispose below deletes the file after each test.
		/// </summary>
		private readonly BaseDeDatos bd = new BaseDeDatos();

		public void Dispose()
		{
			this.bd.Dispose();
		}

		[Fact]
		public void Cada_asociacion_se_junta_con_su_otro_extremo()
		{
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				// OtherMember is null when only one side of a link is mapped, so a one-sided
				// association fails here for whichever table declares it.
				Assert.All(db.Mapping.GetTables().SelectMany(t => t.RowType.Associations), a => Assert.NotNull(a.OtherMember));
			}
		}

		[Fact]
		public void La_clave_no_se_cambia_con_su_referencia_cargada_o_asignada()
		{
			// Assigning both references counts as loading them, so each direct key write below
			// must throw instead of leaving the key and the reference in disagreement.
			TerapiaBM sesion = new TerapiaBM { PacientesBM = new PacientesBM(), Nom_Terapias = new Nom_Terapias() };
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => sesion.IdPaciente = 9);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => sesion.TipoTerapia = 9);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new Experimento { PacientesBM = new PacientesBM() }.IdPaciente = 9);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new Muestra { TerapiaBM = sesion }.IdTerapia = 9);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new Pleth { TerapiaBM = sesion }.IdTerapia = 9);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new SAM { TerapiaBM = sesion }.IdTerapia = 9);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new Signals { TerapiaBM = sesion }.IdTerapia = 9);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new SpO2 { TerapiaBM = sesion }.IdTerapia = 9);

			// One Insertar stores three rows, since the HR reaches a new session and the session
			// reaches a new patient.
			this.bd.Insertar(new HR { TerapiaBM = new TerapiaBM { PacientesBM = new PacientesBM() } });
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				HR hr = db.HR.Single();
				// Reading TerapiaBM loads the reference from the database before the key write is
				// tried.
				Assert.NotNull(hr.TerapiaBM);
				Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => hr.IdTerapia = 9);
			}
		}

		[Fact]
		public void Un_experimento_movido_sale_del_viejo_paciente_y_quitado_queda_sin_paciente()
		{
			PacientesBM ana = new PacientesBM { Nombre = "Ana" };
			ana.Experimento.Add(new Experimento());
			this.bd.Insertar(ana);
			this.bd.Insertar(new PacientesBM { Nombre = "Luis" });
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				Experimento experimento = db.Experimento.Single();
				PacientesBM luis = db.PacientesBM.Single(p => p.Nombre == "Luis");
				// The move must show on both patients before anything is saved: the old patient's
				// set is empty and the key is the new patient's.
				luis.Experimento.Add(experimento);
				Assert.Empty(db.PacientesBM.Single(p => p.Nombre == "Ana").Experimento);
				Assert.Equal(luis.IdPaciente, experimento.IdPaciente);
				db.SubmitChanges();
			}
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				PacientesBM luis = db.PacientesBM.Single(p => p.Nombre == "Luis");
				Experimento experimento = db.Experimento.Single();
				Assert.Same(luis, experimento.PacientesBM);
				// Removing from the set clears the link. The row survives, as the next context
				// still finds exactly one experiment, with a null IdPaciente.
				luis.Experimento.Remove(experimento);
				db.SubmitChanges();
			}
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				Assert.Null(db.Experimento.Single().IdPaciente);
			}
		}

		[Fact]
		public void Mover_un_hijo_de_sesion_pone_su_clave_y_quitarlo_la_borra()
		{
			PacientesBM ana = new PacientesBM { IdPaciente = 3 };
			Nom_Terapias tipo = new Nom_Terapias { IdNombres = 4 };
			PacientesBM viejo = new PacientesBM();
			Nom_Terapias viejoTipo = new Nom_Terapias();
			TerapiaBM sesion = new TerapiaBM { PacientesBM = viejo, Nom_Terapias = viejoTipo };
			ana.TerapiaBM.Add(sesion);
			tipo.TerapiaBM.Add(sesion);
			Assert.Empty(viejo.TerapiaBM);
			Assert.Empty(viejoTipo.TerapiaBM);
			// Add copies the parents' given keys, 3 and 4, into the session and takes it out of
			// the old parents' sets.
			Assert.Equal(new int?[] { 3, 4 }, new int?[] { sesion.IdPaciente, sesion.TipoTerapia });
			ana.TerapiaBM.Remove(sesion);
			tipo.TerapiaBM.Remove(sesion);
			// After Remove, IdPaciente reads 0 and TipoTerapia reads null, as these asserts fix.
			Assert.Equal(new int?[] { 0, null }, new int?[] { sesion.IdPaciente, sesion.TipoTerapia });
			Assert.Null(sesion.PacientesBM);
			Assert.Null(sesion.Nom_Terapias);

			// The last argument is the key expected after removal: 0 for HR, Pleth, SAM and SpO2,
			// and null for Muestra and Signals.
			MoverYQuitar(s => s.HR, (h, s) => h.TerapiaBM = s, h => h.IdTerapia, 0);
			MoverYQuitar(s => s.Muestra, (m, s) => m.TerapiaBM = s, m => m.IdTerapia, null);
			MoverYQuitar(s => s.Pleth, (p, s) => p.TerapiaBM = s, p => p.IdTerapia, 0);
			MoverYQuitar(s => s.SAM, (a, s) => a.TerapiaBM = s, a => a.IdTerapia, 0);
			MoverYQuitar(s => s.Signals, (g, s) => g.TerapiaBM = s, g => g.IdTerapia, null);
			MoverYQuitar(s => s.SpO2, (o, s) => o.TerapiaBM = s, o => o.IdTerapia, 0);
		}

		// The child is given its session through its reference, then added to another session's set, then removed.
		private static void MoverYQuitar<T>(Func<TerapiaBM, EntitySet<T>> conjunto, Action<T, TerapiaBM> asignar, Func<T, object> clave, object sinSesion) where T : class, new()
		{
			// Keys 1 and 2 tell the sessions apart, so the check for 2 proves the key followed the
			// move.
			TerapiaBM vieja = new TerapiaBM { IdTerapia = 1 };
			TerapiaBM nueva = new TerapiaBM { IdTerapia = 2 };
			T hijo = new T();
			asignar(hijo, vieja);
			// Setting the reference alone must also put the child into the session's set.
			Assert.Same(hijo, conjunto(vieja).Single());
			conjunto(nueva).Add(hijo);
			Assert.Empty(conjunto(vieja));
			Assert.Equal(2, clave(hijo));
			conjunto(nueva).Remove(hijo);
			Assert.Equal(sinSesion, clave(hijo));
		}

		[Fact]
		public void Avisa_antes_y_despues_de_escribir_y_nada_si_el_valor_no_cambia()
		{
			TerapiaBM sesion = new TerapiaBM { Dificultad = 1 };
			Nom_Terapias tipo = new Nom_Terapias { IdNombres = 4 };
			List<string> avisos = new List<string>();
			// Both handlers read the properties when the event fires, so "antes" entries show old
			// values and the others show new ones.
			sesion.PropertyChanging += (o, e) => avisos.Add("antes " + sesion.Dificultad + " " + sesion.TipoTerapia);
			sesion.PropertyChanged += (o, e) => avisos.Add(e.PropertyName + " " + sesion.Dificultad + " " + sesion.TipoTerapia);
			sesion.Dificultad = 2;
			sesion.Dificultad = 2;
			sesion.Nom_Terapias = tipo;
			sesion.Nom_Terapias = tipo;
			// Dificultad 1→2 gives two entries. Repeating 2 and repeating tipo give none. For
			// Nom_Terapias, TipoTerapia is still empty at "antes" and 4 at the change event, so
			// the key is copied from the reference between the two events.
			Assert.Equal(new[] { "antes 1 ", "Dificultad 2 ", "antes 2 ", "Nom_Terapias 2 4" }, avisos);
		}

		[Fact]
		public void Una_segunda_fila_con_la_clave_dada_falla_al_guardar()
		{
			TerapiaBM sesion = new TerapiaBM { PacientesBM = new PacientesBM() };
			sesion.SAM.Add(new SAM { IdTest = 1 });
			this.bd.Insertar(sesion);
			this.bd.Insertar(new Signals { IdSignal = 1 });
			// After the first Insertar, sesion.IdTerapia holds the generated key. Repeating either
			// caller-given key must raise a DbException from the database.
			Assert.ThrowsAny<DbException>(() => this.bd.Insertar(new SAM { IdTest = 1, IdTerapia = sesion.IdTerapia }));
			Assert.ThrowsAny<DbException>(() => this.bd.Insertar(new Signals { IdSignal = 1 }));
			using (BBDDalvaTroDataContext db = this.bd.Contexto())
			{
				// The failed inserts left exactly one row in each table.
				Assert.Single(db.SAM);
				Assert.Single(db.Signals);
			}
		}
	}
}

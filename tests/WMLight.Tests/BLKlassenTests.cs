/*
 * Runs one reflective round trip for every single-argument public static method of four BL
 * factories. Each theory case builds a fresh database from the named template, gets the BL object
 * by invoking the factory method with the file path, then inserts, updates, reads, lists, groups
 * and deletes rows of its entity. FactoryMethoden yields the (factory name, method name, template)
 * triples. The test body derives the entity interface from Save's by-ref parameter and the
 * concrete class from the Entity namespace. Every step goes through the reflection helpers
 * Speichern, Aufruf and Wert, and Testwert supplies a typed value per column.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using BL;
using Xunit;

namespace WMLight.Tests
{
    /// <summary>
    /// Jede BL-Klasse der vier Factories auf einer echten Datei aus ihrer Vorlage: Speichern neu
    /// und geändert, Lesen über ID, Where-Text und Guid, Listen, Gruppierungen und Löschen.
    /// </summary>
    public class BLKlassenTests
    {
        /// <summary>
        /// A public static method counts as a factory method only when it takes exactly one
        /// parameter; the paired template name decides which database the case starts from.
        /// </summary>
        public static IEnumerable<object[]> FactoryMethoden()
        {
            object[][] factories =
            {
                new object[] { typeof(BLFactoryEinschuss), "Einschuss" },
                new object[] { typeof(BLFactoryZielAuswertung), "Auswertung" },
                new object[] { typeof(BLFactoryScheibenSetup), "ScheibenSetup" },
                new object[] { typeof(BLFactoryAwListenReports), "AwListenReports" }
            };
            foreach (object[] f in factories)
                foreach (MethodInfo m in ((Type)f[0]).GetMethods(BindingFlags.Public | BindingFlags.Static))
                    if (m.GetParameters().Length == 1) yield return new object[] { ((Type)f[0]).Name, m.Name, f[1] };
        }

        [Theory]
        [MemberData(nameof(FactoryMethoden))]
        public void BLKlasseSpeichertLiestUndLoescht(string factory, string methode, string vorlage)
        {
            using (TestDatenbank db = new TestDatenbank(vorlage))
            {
                // The factory type is looked up by name in the BL assembly and the method is
                // resolved with a string parameter, so the file path is its only input; a
                // one-parameter method of any other signature yields null here and the case fails.
                object bl = typeof(BLFactoryEinschuss).Assembly.GetType("BL." + factory).GetMethod(methode, new[] { typeof(string) }).Invoke(null, new object[] { db.Datei });
                // Save takes its entity by ref, so the parameter type is a by-ref type and
                // GetElementType yields the entity interface itself.
                Type entityInterface = bl.GetType().GetMethod("Save").GetParameters()[0].ParameterType.GetElementType();
                // The first non-abstract class in namespace Entity that implements the interface
                // is used; if several do, the order returned by GetTypes decides.
                Type entityTyp = entityInterface.Assembly.GetTypes().First(t => t.Namespace == "Entity" && !t.IsAbstract && entityInterface.IsAssignableFrom(t));
                // Columns are the properties of the IEntity.Base interfaces, without ID, RowGUID
                // and the Aenderung fields, which the save itself fills, as the version checks
                // below show.
                List<PropertyInfo> spalten = entityInterface.GetInterfaces().Where(i => i.Namespace == "IEntity.Base")
                    .SelectMany(i => i.GetProperties()).Where(p => !p.Name.StartsWith("Aenderung") && p.Name != "ID" && p.Name != "RowGUID").ToList();

                // neu: insert, dann kommt die Zeile mit ihrer ID zurück
                object neu = Activator.CreateInstance(entityTyp);
                // Each column gets a value from its position, e.g. the int column at index 2 gets
                // 102 and a double column at index 1 gets 11.25.
                for (int i = 0; i < spalten.Count; i++) spalten[i].SetValue(neu, Testwert(spalten[i], i));
                object gespeichert = Speichern(bl, neu);
                // Save writes the new row back through the ref argument, so the returned entity
                // carries the ID, and a first insert has version 1.
                int id = (int)Wert(gespeichert, "ID");
                Assert.True(id > 0);
                Assert.Equal(1, (int)Wert(gespeichert, "AenderungVersion"));
                foreach (PropertyInfo p in spalten) Assert.Equal(p.GetValue(neu), Wert(gespeichert, p.Name));

                // geändert: update
                PropertyInfo feld = spalten.First(p => p.PropertyType != typeof(DateTime));
                // The first non-date column gets a changed value: a string becomes 'geändert', a
                // number takes Testwert at index 50, e.g. an int becomes 150.
                object geaendert = feld.PropertyType == typeof(string) ? "geändert" : Testwert(feld, 50);
                feld.SetValue(gespeichert, geaendert);
                Speichern(bl, gespeichert);
                object gelesen = Aufruf(bl, "GetObjekt", id);
                Assert.Equal(geaendert, Wert(gelesen, feld.Name));
                // The update raised AenderungVersion from 1 to 2.
                Assert.Equal(2, (int)Wert(gelesen, "AenderungVersion"));
                // The where literal: a string is quoted, a number is formatted invariantly so a
                // double such as 60.25 keeps its dot.
                string literal = geaendert is string ? "'geändert'" : Convert.ToString(geaendert, CultureInfo.InvariantCulture);
                Assert.Equal(id, (int)Wert(Aufruf(bl, "GetObjekt", feld.Name + " = " + literal), "ID"));
                // RowGUID is held as a string and converted so the Guid overload of GetObjekt is
                // chosen.
                Assert.Equal(id, (int)Wert(Aufruf(bl, "GetObjekt", new Guid((string)Wert(gelesen, "RowGUID"))), "ID"));

                // Listen
                DataSet ds = (DataSet)Aufruf(bl, "GetListe", "ID = " + id, "ID");
                Assert.Equal(1, ds.Tables[0].Rows.Count);
                // The DataSet's table name is reused as the SQL table name for the overloads that
                // take a whole statement.
                string tabelle = ds.Tables[0].TableName;
                Assert.Equal(1, ((DataSet)Aufruf(bl, "GetListe", "SELECT * FROM " + tabelle + " WHERE ID = " + id)).Tables[0].Rows.Count);
                Assert.Equal(1, ((IList)Aufruf(bl, "GetListeItems", "ID = " + id, "ID")).Count);
                IList alle = (IList)Aufruf(bl, "GetListeItems", "SELECT * FROM " + tabelle);
                // Grouping by the changed field gives one row per distinct value over all rows,
                // while the ID variant gives one row per record.
                Assert.Equal(alle.Cast<object>().Select(o => Wert(o, feld.Name)).Distinct().Count(), ((DataSet)Aufruf(bl, "GetGroupFeld", feld.Name)).Tables[0].Rows.Count);
                Assert.Equal(alle.Count, ((DataSet)Aufruf(bl, "GetGroupFeldMitID", feld.Name)).Tables[0].Rows.Count);

                // löschen
                Aufruf(bl, "Delete", gelesen);
                // After Delete, reading the ID returns null rather than throwing.
                Assert.Null(Aufruf(bl, "GetObjekt", id));
                // A blank entity is saved so DeleteAll has at least one row to remove.
                Speichern(bl, Activator.CreateInstance(entityTyp));
                Aufruf(bl, "DeleteAll");
                // Empty where and order texts list every row, so an empty list shows DeleteAll
                // removed them all.
                Assert.Empty((IList)Aufruf(bl, "GetListeItems", "", ""));
            }
        }

        /// <summary>
        /// Supports string, int, short, double, float and DateTime columns only: shorts alternate 0
        /// and 1, dates step one day per index, and any other type throws so the case fails at
        /// once.
        /// </summary>
        private static object Testwert(PropertyInfo p, int i)
        {
            if (p.PropertyType == typeof(string)) return "Wert " + p.Name;
            if (p.PropertyType == typeof(int)) return 100 + i;
            if (p.PropertyType == typeof(short)) return (short)(i % 2);
            if (p.PropertyType == typeof(double)) return 10.25 + i;
            if (p.PropertyType == typeof(float)) return 2.5f + i;
            if (p.PropertyType == typeof(DateTime)) return new DateTime(2024, 5, 6, 7, 8, 9).AddDays(i);
            throw new NotSupportedException(p.PropertyType.Name);
        }

        /// <summary>
        /// Invoke writes a by-ref argument back into the args array, so args[0] holds the entity as
        /// Save left it.
        /// </summary>
        private static object Speichern(object bl, object entity)
        {
            object[] args = { entity };
            bl.GetType().GetMethod("Save").Invoke(bl, args);
            return args[0];
        }

        /// <summary>
        /// Overloads are chosen from argument types: strings, ints and Guids by their own type,
        /// entity objects by their first interface in namespace IEntity, which matches how the BL
        /// methods declare them; a null argument throws here.
        /// </summary>
        private static object Aufruf(object bl, string name, params object[] args)
        {
            return bl.GetType().GetMethod(name, args.Select(a => a is string || a is int || a is Guid ? a.GetType() : a.GetType().GetInterfaces().First(i => i.Namespace == "IEntity")).ToArray()).Invoke(bl, args);
        }

        private static object Wert(object entity, string name)
        {
            return entity.GetType().GetProperty(name).GetValue(entity);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using FensaFen.Negocio;
using Xunit;

namespace FensaFen.Tests.Negocio
{
    /// <summary>
    /// The records of the tables compare by their key fields; a new record has its text keys still empty (null).
    /// </summary>
    public class EntidadesTests
    {
        [Fact]
        public void RegistroNuevo_ConClavesDeTextoSinDar_SeGuardaEnUnConjunto()
        {
            IEnumerable<Type> registros = typeof(Thapf0IR).Assembly.GetTypes().Where(t => t.IsClass && !t.IsAbstract
                && t.Namespace == "FensaFen.Negocio" && t.GetConstructor(Type.EmptyTypes) != null
                && t.GetMethod("GetHashCode", Type.EmptyTypes).DeclaringType == t);

            foreach (Type registro in registros)
            {
                HashSet<object> conjunto = new HashSet<object>();
                Exception error = Record.Exception(() => conjunto.Add(Activator.CreateInstance(registro)));
                Assert.True(error == null, registro.Name + ": " + error);
                Assert.Contains(Activator.CreateInstance(registro), conjunto);
            }
        }
    }
}

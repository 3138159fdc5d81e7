/*
 * Tests CInterfaceAssemblyResolver through its static Path and Resolver. One test loads an
 * assembly by full name and expects its location to equal Path, and the other calls Resolver
 * directly and expects null. Each test sets Path first because it is shared static state.
 */
using System.Reflection;
using System;
using NUnit.Framework;

namespace c {
    [TestFixture]
    public class CInterfaceAssemblyResolverTests {
        [Test]
        public void LoadsRuntimeFromPath() {
            CInterfaceAssemblyResolver.Path = AppDomain.CurrentDomain.BaseDirectory + "lv";
            Assembly assembly = Assembly.Load("NationalInstruments.LabVIEW240, Version=24.0.0.0, Culture=neutral, PublicKeyToken=null");
            Assert.AreEqual(CInterfaceAssemblyResolver.Path, assembly.Location);
        }

        [Test]
        public void ReturnsNullForOtherNameOrMissingFile() {
            CInterfaceAssemblyResolver.Path = AppDomain.CurrentDomain.BaseDirectory + "lv";
            Assert.IsNull(CInterfaceAssemblyResolver.Resolver(null, new ResolveEventArgs("Other.Assembly")));
            CInterfaceAssemblyResolver.Path = AppDomain.CurrentDomain.BaseDirectory + "none";
            // Here the name is the one the first test loads, so the expected null comes from Path
            // pointing at a file the test expects not to exist.
            Assert.IsNull(CInterfaceAssemblyResolver.Resolver(null, new ResolveEventArgs("NationalInstruments.LabVIEW240")));
        }
    } // class CInterfaceAssemblyResolverTests
} // namespace c

/*
 * Loads each argument after the first as an assembly name, printing its full name and location, or
 * the exception message when the load fails.
 */
using System.Reflection;
using System;

namespace c {
    static class Example {
        static void Main(string[] args) {
            // With no arguments, reading args[0] throws before any load is tried.
            CInterfaceAssemblyResolver.Path = args[0];
            for (int i = 1; i < args.Length; i++) {
                try {
                    Assembly assembly = Assembly.Load(args[i]);
                    Console.WriteLine(assembly.FullName + " " + assembly.Location);
                } catch (Exception e) {
                    Console.WriteLine(e.Message);
                }
            }
        }
    } // class Example
} // namespace c

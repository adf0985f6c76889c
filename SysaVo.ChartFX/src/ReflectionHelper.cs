/*
 * Gives the persistence code reflection helpers: finding a type in an assembly, creating an object
 * for a type, mapping a stored assembly name to an assembly, and clearing or adding to collections
 * that may not implement IList.
 */
using System;
using System.Reflection;
using System.Collections;

using SysaVo.ChartFX.Base;

namespace SysaVo.ChartFX
{
    internal sealed class ReflectionHelper
    {
        public static Type GetTypeFromAssembly(Assembly assembly, string typeName)
        {
            return assembly.GetType(typeName);
        }

        public static object CreateSerializedObject(Type type, EventHandler createDelegate)
        {
            // A supplied delegate gets first chance and is called with a null sender. Only when it
            // leaves Object null is the parameterless constructor used, public or not; with no
            // such constructor the result is null.
            if (createDelegate != null)
            {
                CreateSerializedObjectEventArgs args = new CreateSerializedObjectEventArgs(type);
                createDelegate(null, args);

                object created = args.Object;
                if (created != null)
                {
                    return created;
                }
            }

            BindingFlags flags = (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            ConstructorInfo constructor = type.GetConstructor(
                flags,
                null,
                new Type[0],
                null);

            if (constructor == null)
            {
                return null;
            }

            return constructor.Invoke(BindingFlags.Default, null, new object[0], null);
        }

        public static Assembly ResolveAssembly(string name, PersFlags flags, Assembly bordersAssembly)
        {
            bool attributes = ((flags & PersFlags.Attributes) != 0);
            bool mapServer = false;

            mapServer = ((flags & PersFlags.ServerToClient) != 0);
            return LoadAssemblyByName(name, attributes, mapServer, bordersAssembly);
        }

        public static Assembly LoadAssemblyByName(
            string name, 
            bool attributes, 
            bool mapServer, 
            Assembly bordersAssembly)
        {
            string shortName = name;
            int comma = name.IndexOf(',');

            string version = ", Version=6.2.1342.0";
            if (comma != -1)
            {
                shortName = name.Substring(0, comma);
            }

            // Two framework names resolve to the assemblies already loaded for a known type in
            // each, without Assembly.Load.
            if (shortName == "System.Drawing")
            {
                System.Drawing.Color color = System.Drawing.Color.Empty;
                return color.GetType().Assembly;
            }

            if (shortName == "System.Windows.Forms")
            {
                System.Windows.Forms.BorderStyle borderStyle = System.Windows.Forms.BorderStyle.None;
                return borderStyle.GetType().Assembly;
            }

            // Replace acts on every occurrence, so any earlier .Server in the name changes too;
            // A.Server becomes A.WinForms.
            if (mapServer && shortName.EndsWith(".Server"))
            {
                shortName = shortName.Replace(".Server", ".WinForms");
            }

            // Two more library names map to assemblies in hand: one to the assembly defining
            // AttributeCode, the other to bordersAssembly, which is returned as passed, null
            // included.
            if (shortName == "ChartFX.Internet.Base")
            {
                AttributeCode code = AttributeCode.XBoxDropShadow;
                return code.GetType().Assembly;
            }

            if (shortName == "ChartFX.Internet.Borders")
            {
                return bordersAssembly;
            }

            if (comma != -1)
            {
                name = string.Format("{0}{1}", shortName, name.Substring(comma));
            }
            else
            {
                name = shortName + version;
            }

            name = shortName + version;

            // Assembly.Load throws when the assembly cannot be found rather than returning null.
            return Assembly.Load(name);
        }

        internal static bool ClearCollection(object collection)
        {
            IList list = collection as IList;
            if (list != null)
            {
                // IList takes the direct path; anything else needs a public method named Clear.
                list.Clear();
                return true;
            }

            // GetMethod throws if Clear is overloaded, and a Clear that takes arguments makes
            // Invoke throw, so false means only that no such method exists. A null collection
            // throws here.
            MethodInfo method = collection.GetType().GetMethod("Clear");
            if (method == null)
            {
                return false;
            }

            method.Invoke(collection, BindingFlags.Default, null, new object[] { }, null);

            return true;
        }

        internal static bool AddToCollection(object collection, object item)
        {
            IList list = collection as IList;
            if (list != null)
            {
                list.Add(item);
                return true;
            }

            // Same rules as ClearCollection, with item as the only argument.
            MethodInfo method = collection.GetType().GetMethod("Add");
            if (method == null)
            {
                return false;
            }

            method.Invoke(collection, BindingFlags.Default, null, new object[] { item }, null);

            return true;
        }
    }
}

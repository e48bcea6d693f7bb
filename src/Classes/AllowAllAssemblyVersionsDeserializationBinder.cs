using System;
using System.Runtime.Serialization;
using System.Reflection;

namespace AdUrlCatalog.Classes {
    // See http://stackoverflow.com/questions/7009091/deserialising-a-net-2-struct-in-net-4-gives-exception
    public class AllowAllAssemblyVersionsDeserializationBinder : SerializationBinder {
        public override Type BindToType(string assemblyName, string typeName) {
            Type typeToDeserialize = null;

            // Every type is resolved against the running assembly, whatever assembly name the
            // stream recorded.
            String currentAssembly = Assembly.GetExecutingAssembly().FullName;

            // In this case we are always using the currentbecause of the assembly we are just using the generic version..
            assemblyName = currentAssembly;

            // The following line of code returns the type. 
            typeToDeserialize = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));

            return typeToDeserialize;

        }

    }
}

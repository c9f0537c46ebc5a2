/*
 * Loads each EF model embedded in the program and checks it against the compiled data-model
 * classes and the program's sources, with no database behind it. Workspace turns a model name into
 * a metadata workspace, and both theories run once per row of Contexts. The first theory checks
 * the container name, the compiled mapping views, the DbSets and the CLR types of entity and
 * complex types. The second finds, by regex, the import methods the sources call on a receiver,
 * then compares names, parameters and return types across the C# method, the conceptual import and
 * the store function.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Mapping;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using CalneRex.DataModel;
using Xunit;

namespace CalneRex.Tests
{
    /// <summary>
    /// The EF database-first metadata embedded in CalneRex (DataModel.*Model.csdl/ssdl/msl), loaded the way
    /// the connection strings name it, without a server: it validates, every DbSet and *_Result class
    /// resolves to its DataModel class, and every function import a line of the code calls maps to a store
    /// function with the parameters of the C# import.
    /// </summary>
    public class EfMetadataTests
    {
        /// <summary>
        /// Each row gives the context type, the resource name of its model, and a regex for the
        /// expression the code calls imports on.
        /// </summary>
        public static IEnumerable<object[]> Contexts => new[]
        {
            new object[] { typeof(DBAccountingEntities), "DBAccountingModel", @"CommonDbUtilities\.Db" },
            new object[] { typeof(CommonDBAccountingEntities), "CommonDBAccountingModel", @"LorlavoCommonDB\(\)" },
        };

        private static MetadataWorkspace Workspace(string model)
        {
            var res = "res://*/DataModel." + model;
            // The server and catalog only complete the connection string; the metadata is read
            // from the assembly resources without opening the connection.
            var connection = new EntityConnection("metadata=" + res + ".csdl|" + res + ".ssdl|" + res + ".msl;provider=System.Data.SqlClient;" +
                                                  "provider connection string=\"data source=.;initial catalog=none\"");
            return connection.GetMetadataWorkspace();
        }

        // The program's sources, found from this file's path, else upwards from the test's folder.
        internal static string SourceFolder([CallerFilePath] string here = "")
        {
            // Three levels up from this file is the checkout root, where CalneRex sits beside
            // tests.
            var dir = Path.GetDirectoryName(Path.GetDirectoryName(Path.GetDirectoryName(here)));
            // If no CalneRex folder is there, the walk climbs from the test's output folder until
            // one has a CalneRex folder or the root is passed.
            for (var up = AppDomain.CurrentDomain.BaseDirectory; !Directory.Exists(Path.Combine(dir ?? "", "CalneRex")) && up != null; up = Path.GetDirectoryName(up))
                dir = up;
            return Path.Combine(dir, "CalneRex", "src");
        }

        [Theory]
        [MemberData(nameof(Contexts))]
        public void MetadataLoadsAndMapsToTheDataModelClasses(Type context, string model, string receiver)
        {
            var workspace = Workspace(model);
            var container = workspace.GetItems<EntityContainer>(DataSpace.CSpace).Single();
            Assert.Equal(context.Name, container.Name);

            var errors = new List<EdmSchemaError>();
            ((StorageMappingItemCollection)workspace.GetItemCollection(DataSpace.CSSpace)).GenerateViews(errors);
            Assert.Empty(errors.Select(e => e.Message));

            foreach (var set in context.GetProperties().Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>)))
                Assert.Contains(container.EntitySets, s => s.Name == set.Name && s.ElementType.Name == set.PropertyType.GetGenericArguments()[0].Name);

            // Object-space types load only after the context's assembly is given to the workspace.
            workspace.LoadFromAssembly(context.Assembly);
            var clrTypes = (ObjectItemCollection)workspace.GetItemCollection(DataSpace.OSpace);
            foreach (var type in workspace.GetItems<StructuralType>(DataSpace.CSpace).Where(t => t is EntityType || t is ComplexType))
                Assert.Equal(context.Namespace + "." + type.Name, clrTypes.GetClrType(workspace.GetObjectSpaceType(type)).FullName);
        }

        [Theory]
        [MemberData(nameof(Contexts))]
        public void EachCalledFunctionImportMapsToItsStoreFunction(Type context, string model, string receiver)
        {
            var workspace = Workspace(model);
            var mappings = workspace.GetItems<EntityContainerMapping>(DataSpace.CSSpace).Single().FunctionImportMappings
                .ToDictionary(m => m.FunctionImport.Name);
            var imports = context.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(m => !m.IsSpecialName).ToDictionary(m => m.Name);

            // Generated files under DataModel are skipped, and backslashes are turned into slashes
            // for Windows paths. For example, "CommonDbUtilities.Db.spFoo(" yields spFoo, which is
            // kept only if the context declares a method of that name.
            var called = Directory.GetFiles(SourceFolder(), "*.cs", SearchOption.AllDirectories)
                .Where(f => !f.Replace('\\', '/').Contains("/DataModel/"))
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), receiver + @"\s*\.\s*(\w+)\s*\(").Cast<Match>())
                .Select(m => m.Groups[1].Value).Where(imports.ContainsKey).Distinct().ToList();
            Assert.NotEmpty(called);

            var misses = new List<string>();
            foreach (var name in called)
            {
                // The loop goes on after a miss, so one run reports every bad import.
                if (!mappings.TryGetValue(name, out var mapping)) { misses.Add(name + ": no function import"); continue; }
                var method = imports[name];
                var import = mapping.FunctionImport.Parameters.Select(p => p.Name + ":" + p.Mode + ":" + p.TypeUsage.EdmType.Name).ToList();
                // Store types are mapped to their EDM primitive, for example a store int to Int32,
                // so they compare with the conceptual types.
                var store = mapping.TargetFunction.Parameters
                    .Select(p => p.Name + ":" + p.Mode + ":" + ((PrimitiveType)p.TypeUsage.EdmType).GetEdmPrimitiveType().Name).ToList();
                // C# parameters must match the import's parameters in order, ignoring case.
                var clr = method.GetParameters().Select(p => p.Name.ToLowerInvariant()).ToList();
                if (mapping.TargetFunction.Name != name || !import.SequenceEqual(store) ||
                    !clr.SequenceEqual(mapping.FunctionImport.Parameters.Select(p => p.Name.ToLowerInvariant())))
                    misses.Add(name + ": " + string.Join(", ", clr) + " / " + string.Join(", ", import) + " / " + mapping.TargetFunction.Name + " " + string.Join(", ", store));

                // ObjectResult<int?> gives Int32 once Nullable is unwrapped. A non-generic return,
                // such as an int count, must have no collection result in the import.
                var result = method.ReturnType.IsGenericType ? method.ReturnType.GetGenericArguments()[0] : null;
                var returned = mapping.FunctionImport.ReturnParameter?.TypeUsage.EdmType as CollectionType;
                var expected = result == null ? null : (Nullable.GetUnderlyingType(result) ?? result).Name;
                if (expected != null && (returned == null || returned.TypeUsage.EdmType.Name != expected) ||
                    result == null && returned != null)
                    misses.Add(name + ": returns " + returned?.TypeUsage.EdmType.Name + ", C# " + result?.Name);
            }
            // All misses are joined into the failure message.
            Assert.True(misses.Count == 0, string.Join(Environment.NewLine, misses));
        }
    }
}

/*
 * Supplies a base transformation with a serialized model read from a resource embedded in this
 * assembly, plus the source and target document paths it affects.
 */
using System.IO;
using System.Reflection;
using AIS2.Transformation;
using AIS2.Adapter.Integration;

namespace AIS2.CustomTransformations
{
    [Component("CustomTransformation")]
    public class CustomTransformation : AIS2.Transformation.Transformation
    {
        public CustomTransformation(CollaborationBase parent) : base(parent) { }

        /// <summary>
        /// Each read opens a new stream, and it is null if no resource has that name.
        /// </summary>
        protected override Stream SerializedModel { get { return ExecutingAssembly.GetManifestResourceStream("2436626c-781c-4c65-9be0-2ed67c0f21cc.xml"); } }
        /// <summary>
        /// Resolves to the assembly holding this class, even when the call comes from the base
        /// class.
        /// </summary>
        protected override Assembly ExecutingAssembly { get { return Assembly.GetExecutingAssembly(); } }
        protected override string[] GetAffectedSourceProperties() { return new[] { "/ProductDocument/UnitPrice", "/ProductDocument/Status", "/ProductDocument/Unit", "/ProductDocument/Description", "/ProductDocument/Name" }; }
        /// <summary>
        /// The first entry is ReferencePrice where the source list has UnitPrice; the other four
        /// paths match.
        /// </summary>
        protected override string[] GetAffectedTargetProperties() { return new[] { "/ProductDocument/ReferencePrice", "/ProductDocument/Status", "/ProductDocument/Unit", "/ProductDocument/Description", "/ProductDocument/Name" }; }
    }
}

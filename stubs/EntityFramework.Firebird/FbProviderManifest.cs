// Stand-in for the provider manifest of the EntityFramework.Firebird package (not served): the
// Firebird store types of Resources/ProviderManifest.xml and how EDM types map to them.
using System;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Metadata.Edm;
using System.Text;
using System.Xml;

namespace EntityFramework.Firebird
{
    /// <summary>
    /// Maps Firebird store types to EDM types and back using a manifest XML from the assembly's
    /// resources, and escapes LIKE arguments with a backslash. Strings without a MaxLength, or
    /// varchar longer than 8191, become clob; decimals without both facets get 18,2; kinds without
    /// a case, Guid among them, throw.
    /// </summary>
    public class FbProviderManifest : DbXmlEnabledProviderManifest
    {
        /// <summary>Longest VARCHAR in characters that still fits 32765 bytes in UTF8.</summary>
        internal const int MaxVarcharLength = 8191;
        internal const char LikeEscape = '\\';

        /// <summary>Firebird 2.5 and 3.0 get the same manifest.</summary>
        public FbProviderManifest()
            : base(XmlReader.Create(typeof(FbProviderManifest).Assembly.GetManifestResourceStream("EntityFramework.Firebird.ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var name = storeType.EdmType.Name;
            var edm = StoreTypeNameToEdmPrimitiveType[name];
            switch (edm.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    var fixedLength = name == "char";
                    return FacetValue(storeType, "MaxLength", out int length)
                        ? TypeUsage.CreateStringTypeUsage(edm, true, fixedLength, length)
                        : TypeUsage.CreateStringTypeUsage(edm, true, fixedLength);
                case PrimitiveTypeKind.Decimal:
                    return FacetValue(storeType, "Precision", out byte precision) && FacetValue(storeType, "Scale", out byte scale)
                        ? TypeUsage.CreateDecimalTypeUsage(edm, precision, scale)
                        : TypeUsage.CreateDecimalTypeUsage(edm);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            switch (kind)
            {
                case PrimitiveTypeKind.String:
                    var fixedLength = FacetValue(edmType, "FixedLength", out bool f) && f;
                    if (!FacetValue(edmType, "MaxLength", out int length) || (!fixedLength && length > MaxVarcharLength))
                        return TypeUsage.CreateStringTypeUsage(Store("clob"), true, false);
                    return TypeUsage.CreateStringTypeUsage(Store(fixedLength ? "char" : "varchar"), true, fixedLength, length);
                case PrimitiveTypeKind.Decimal:
                    return FacetValue(edmType, "Precision", out byte precision) && FacetValue(edmType, "Scale", out byte scale)
                        ? TypeUsage.CreateDecimalTypeUsage(Store("decimal"), precision, scale)
                        : TypeUsage.CreateDecimalTypeUsage(Store("decimal"), 18, 2);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(Store("blob"), false);
                case PrimitiveTypeKind.Boolean: return TypeUsage.CreateDefaultTypeUsage(Store("smallint_bool"));
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.Int16: return TypeUsage.CreateDefaultTypeUsage(Store("smallint"));
                case PrimitiveTypeKind.Int32: return TypeUsage.CreateDefaultTypeUsage(Store("int"));
                case PrimitiveTypeKind.Int64: return TypeUsage.CreateDefaultTypeUsage(Store("bigint"));
                case PrimitiveTypeKind.Single: return TypeUsage.CreateDefaultTypeUsage(Store("float"));
                case PrimitiveTypeKind.Double: return TypeUsage.CreateDefaultTypeUsage(Store("double"));
                case PrimitiveTypeKind.DateTime: return TypeUsage.CreateDefaultTypeUsage(Store("timestamp"));
                case PrimitiveTypeKind.Time: return TypeUsage.CreateDefaultTypeUsage(Store("time"));
                default: throw new NotSupportedException("Firebird has no store type for " + kind);
            }
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = LikeEscape;
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            var sb = new StringBuilder(argument.Length);
            foreach (var c in argument)
            {
                if (c == LikeEscape || c == '%' || c == '_')
                    sb.Append(LikeEscape);
                sb.Append(c);
            }
            return sb.ToString();
        }

        public override bool SupportsInExpression() => true;

        /// <summary>
        /// In this stub every information type throws, while the package's manifest returns readers
        /// for the store schema definition and mapping.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType)
            => throw new ProviderIncompatibleException("The Firebird provider offers no " + informationType + ".");

        internal static bool FacetValue<T>(TypeUsage type, string name, out T value)
        {
            value = default(T);
            if (!type.Facets.TryGetValue(name, false, out var facet) || facet.Value == null || facet.IsUnbounded)
                return false;
            value = (T)facet.Value;
            return true;
        }

        private PrimitiveType Store(string name) => StoreTypeNameToStorePrimitiveType[name];
    }
}

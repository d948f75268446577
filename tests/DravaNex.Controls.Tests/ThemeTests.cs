/*
 * These tests check a WPF control library without running WPF. They read the built
 * DravaNex.Controls.dll through System.Reflection.Metadata and the Generic.xaml it was built from
 * as XML. Both file paths come from metadata attributes on the test assembly. One check matches
 * each public class's dependency properties against words in its style. Another checks that named
 * template parts exist. A third decodes the ThemeInfo attribute and looks for the compiled theme
 * among the assembly's embedded resources.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace DravaNex.Controls.Tests
{
    /// <summary>
    /// WPF does not run on every machine that builds the library, so these tests read what the build
    /// made: the DravaNex.Controls.dll and the Themes/Generic.xaml it was compiled from.
    /// </summary>
    public class ThemeTests
    {
        /// <summary>
        /// XAML's x: namespace, needed to read x:Key and x:Name attributes.
        /// </summary>
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        // Dependency properties that only the class's own code reads, never its template.
        private static readonly string[] CodeOnly =
        {
            "VelroRia_Border.AutoCornerRadius", "VelroRia_MovingButton.IsMoving",
            "VelroRia_ControlPanel.ButtonUp", "VelroRia_ControlPanel.ButtonBottom", "VelroRia_ControlPanel.ButtonLeft",
            "VelroRia_ControlPanel.ButtonRight", "VelroRia_ControlPanel.ButtonHome",
        };

        private static string Setting(string key)
        {
            // Single throws unless the test assembly carries exactly one AssemblyMetadata entry
            // with this key.
            return typeof(ThemeTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value!;
        }

        /// <summary>
        /// The theme's styles by the name of the class each is keyed by.
        /// </summary>
        private static Dictionary<string, XElement> Styles()
        {
            // A style's name comes from x:Key, falling back to TargetType, and must match the
            // whole pattern; for example "{x:Type local:VelroRia_Border}" gives "VelroRia_Border".
            // A style that does not match gets the empty name, and ToDictionary throws if two
            // styles end up with the same name.
            return XElement.Load(Setting("Theme")).Elements().Where(e => e.Name.LocalName == "Style").ToDictionary(
                s => Regex.Match((string?)s.Attribute(X + "Key") ?? (string?)s.Attribute("TargetType") ?? "", @"^\{x:Type local:(\w+)\}$").Groups[1].Value);
        }

        /// <summary>
        /// The public classes of namespace DravaNex.Controls and the dependency properties each declares.
        /// </summary>
        private static Dictionary<string, List<string>> Classes(MetadataReader md)
        {
            var classes = new Dictionary<string, List<string>>();
            foreach (TypeDefinition type in md.TypeDefinitions.Select(md.GetTypeDefinition))
            {
                // Nested types have a NestedPublic visibility rather than Public, so they are
                // skipped here.
                if (md.GetString(type.Namespace) != "DravaNex.Controls" || (type.Attributes & TypeAttributes.VisibilityMask) != TypeAttributes.Public)
                    continue;
                var properties = new List<string>();
                foreach (FieldDefinition field in type.GetFields().Select(md.GetFieldDefinition))
                {
                    // A field signature is a header followed by the field's type; a class type
                    // reads as TypeHandle, while primitives and arrays are skipped.
                    BlobReader signature = md.GetBlobReader(field.Signature);
                    signature.ReadSignatureHeader();
                    if (signature.ReadSignatureTypeCode() != SignatureTypeCode.TypeHandle)
                        continue;
                    EntityHandle fieldType = signature.ReadTypeHandle();
                    // Only a type referenced from another assembly counts, and it is matched by
                    // name alone; for example "IsMovingProperty" becomes "IsMoving".
                    if (fieldType.Kind == HandleKind.TypeReference && md.GetString(md.GetTypeReference((TypeReferenceHandle)fieldType).Name) == "DependencyProperty")
                        properties.Add(Regex.Replace(md.GetString(field.Name), "Property$", ""));
                }
                classes.Add(md.GetString(type.Name), properties);
            }
            return classes;
        }

        [Fact]
        public void Every_class_has_a_style_keyed_by_its_type_that_reads_its_dependency_properties()
        {
            // The dll is read as a file on disk, so it is never loaded into this process.
            using var pe = new PEReader(File.OpenRead(Setting("Library")));
            Dictionary<string, List<string>> classes = Classes(pe.GetMetadataReader());
            Dictionary<string, XElement> styles = Styles();
            Assert.NotEmpty(classes);
            foreach (var (name, properties) in classes)
            {
                Assert.True(styles.TryGetValue(name, out XElement? style), $"no style is keyed by {name}");
                // Every run of word characters in any attribute counts, so Value="{TemplateBinding
                // CornerRadius}" contributes "TemplateBinding" and "CornerRadius". A property
                // passes if its name appears anywhere in the style.
                var named = style!.DescendantsAndSelf().Attributes().SelectMany(a => Regex.Matches(a.Value, @"\w+")).Select(m => m.Value).ToHashSet();
                foreach (string property in properties.Where(p => !CodeOnly.Contains(name + "." + p)))
                    Assert.True(named.Contains(property), $"the {name} style does not read {property}");
                // A Setter refuses the expression that a TemplateBinding makes, so the style would throw when it loads.
                foreach (XElement setter in style.Descendants().Where(e => e.Name.LocalName == "Setter"))
                    Assert.False(((string?)setter.Attribute("Value") ?? "").StartsWith("{TemplateBinding"), $"a Setter in the {name} style takes its value from a TemplateBinding");
            }
        }

        [Theory]
        [InlineData("VelroRia_ControlPanel", "DockPanel", "dockPanel")]
        [InlineData("VelroRia_TextBox", "ScrollViewer", "PART_ContentHost")]
        public void Templates_hold_the_parts_their_control_looks_up(string control, string element, string part)
        {
            // For example, the VelroRia_TextBox style must contain, at any depth, a ScrollViewer
            // with x:Name="PART_ContentHost".
            Assert.Contains(Styles()[control].Descendants(), e => e.Name.LocalName == element && (string?)e.Attribute(X + "Name") == part);
        }

        [Fact]
        public void The_theme_is_compiled_into_the_assembly_that_ThemeInfo_points_at()
        {
            using var pe = new PEReader(File.OpenRead(Setting("Library")));
            MetadataReader md = pe.GetMetadataReader();
            // The casts expect the attribute's constructor to be a member reference whose parent
            // is a type reference, which is how a constructor from another assembly is encoded.
            CustomAttribute themeInfo = md.GetAssemblyDefinition().GetCustomAttributes().Select(md.GetCustomAttribute).Single(a =>
                md.GetString(md.GetTypeReference((TypeReferenceHandle)md.GetMemberReference((MemberReferenceHandle)a.Constructor).Parent).Name) == "ThemeInfoAttribute");
            BlobReader arguments = md.GetBlobReader(themeInfo.Value);
            // An attribute blob starts with a two-byte prolog, and its first enum argument, the
            // theme-specific location, is skipped.
            arguments.ReadUInt16();
            arguments.ReadInt32();
            Assert.Equal(1, arguments.ReadInt32()); // the generic dictionary is ResourceDictionaryLocation.SourceAssembly

            ManifestResource resource = md.ManifestResources.Select(md.GetManifestResource).Single(r => md.GetString(r.Name) == "DravaNex.Controls.g.resources");
            // Manifest resource offsets are relative to the CLI header's resources directory, and
            // each resource there is prefixed by its length as a four-byte integer.
            BlobReader data = pe.GetSectionData(pe.PEHeaders.CorHeader!.ResourcesDirectory.RelativeVirtualAddress).GetReader();
            data.Offset = (int)resource.Offset;
            using var reader = new ResourceReader(new MemoryStream(data.ReadBytes(data.ReadInt32())));
            // The compiled theme is looked up by its lowercase .baml name rather than by the .xaml
            // path.
            Assert.Contains("themes/generic.baml", reader.Cast<DictionaryEntry>().Select(e => (string)e.Key));
        }
    }
}

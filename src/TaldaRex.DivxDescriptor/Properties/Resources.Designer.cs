namespace TaldaRex.DivxDescriptor.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet de site Web VS.
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TaldaRex.DivxDescriptor.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to <?xml version="1.0" encoding="utf-8"?>
        ///<xs:schema id="DDCX" targetNamespace="http://ddcdb.example/ddcx/" xmlns:xs="http://www.w3.org/2001/XMLSchema" xmlns:ddcx="http://ddcdb.example/ddcx/">
        ///
        ///  <xs:element name="descriptor">
        ///    <xs:complexType>
        ///      <xs:sequence>
        ///        <xs:element ref="ddcx:titre" />
        ///        <xs:element ref="ddcx:année" minOccurs="0" />
        ///        <xs:element ref="ddcx:durée" minOccurs="0" />
        ///        <xs:element ref="ddcx:genres" minOccurs="0" />
        ///        <xs:element ref="ddcx:réalisateurs" minOccurs="0" />
        ///        <xs:e [le reste de la chaîne a été tronqué]&quot;;.
        /// </summary>
        internal static string ddcx {
            get {
                return ResourceManager.GetString("ddcx", resourceCulture);
            }
        }
    }
}

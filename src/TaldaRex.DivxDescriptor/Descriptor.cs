using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Schema;
using TaldaRex.DivxDescriptor.Properties;

namespace TaldaRex.DivxDescriptor
{
    /// <summary>Provides informations about a film.</summary>
    public class Descriptor : IDisposable
    {
        /// <summary>Version of data.</summary>
        public const string Version = "2.1";

        // Private feilds of properties.
        string titre;
        int année;
        Duration durée;
        TypesCollection genres;
        DirectorsCollection réalisateurs;
        ActorsCollection acteurs;
        string résumé;
        System.Drawing.Image affiche;
        string filename;
       
        /// <summary>Writting of the film.</summary>
        public string Titre
        {
            get { return titre; }
            set { titre = value; }
        }

        /// <summary>Date of the production of the film.</summary>
        public int Année
        {
            get { return année; }
            set { année = value; }
        }

        /// <summary>The total duration of the film.</summary>
        public Duration Durée
        {
            get { return durée; }
            set { durée = value; }
        }

        /// <summary>The list of types of the film.</summary>
        public TypesCollection Genres
        {
            get { return genres; }
        }

        /// <summary>The names of film producers.</summary>
        public DirectorsCollection Réalisateurs
        {
            get { return réalisateurs; }
        }

        /// <summary>The names of the actors who played in the film.</summary>
        public ActorsCollection Acteurs
        {
            get { return acteurs; }
        }

        /// <summary>The summary of the film, an bref history.</summary>
        public string Résumé
        {
            get { return résumé; }
            set { résumé = value; }
        }

        /// <summary>The poster is an image of the image advertising of the film (like what you see in the city).</summary>
        public System.Drawing.Image Affiche
        {
            get { return affiche; }
            set { affiche = value; }
        }

        /// <summary>The path of the file contains this information.</summary>
        public string FileName
        {
            get { return filename; }
        }

        // For reading from file and specifies the file.
        internal Descriptor(string FileName, string Titre) : this(Titre)
        {
            // This overload lets Save() with no argument write back to the file the record was
            // loaded from.
            filename = FileName;
        }

        /// <summary>Create a descriptor from the title of other information.</summary>
        public Descriptor (string Titre)
        {
            acteurs = new ActorsCollection();
            réalisateurs = new DirectorsCollection();
            genres = new TypesCollection();
            titre = Titre;
        }

        /// <summary>Save the descriptor to the file that contains.</summary>
        /// <exception cref="System.IO.IOException">Occurs when the descriptor doesn't contain a file.</exception>
        public void Save()
        {
            // If the descriptor was never loaded or saved, filename is null, and XmlWriter.Create
            // throws for a null path.
            Save(filename);
        }

        /// <summary>Save the descriptor to the specified file.</summary>
        /// <param name="FileName">The new path of the file. Ext : Output/Document.Film.ddcx</param>
        /// <exception cref="System.ArgumentNullException">Occurs when the specified string is null.</exception>
        /// <exception cref="System.IO.IOException">Occurs when an error of entry/output is detected.</exception>
        public void Save(string FileName)
        {
            System.Xml.XmlDocument xdDDCX = new System.Xml.XmlDocument();

            System.Xml.XmlElement xeDescriptor = xdDDCX.CreateElement("descriptor", "http://ddcdb.example/ddcx/");
            System.Xml.XmlAttribute xaVersion = xdDDCX.CreateAttribute ("version");
            xaVersion.Value = Version;
            xeDescriptor.Attributes.Append(xaVersion);
            xdDDCX.AppendChild(xeDescriptor);

            System.Xml.XmlElement xeTitre = xdDDCX.CreateElement("titre", "http://ddcdb.example/ddcx/");
            xeTitre.InnerText = titre;
            xeDescriptor.AppendChild(xeTitre);

            // Zero means no year was set, so a year of 0 is never written and the record reloads
            // with 0 anyway.
            if (année != 0)
            {
                System.Xml.XmlElement xeAnnee = xdDDCX.CreateElement("année", "http://ddcdb.example/ddcx/");
                xeAnnee.InnerText = année.ToString();
                xeDescriptor.AppendChild(xeAnnee);
            }

            // The h element goes before m, the order that ParseXML reads them by position.
            if (durée != null)
            {
                System.Xml.XmlElement xeDuree = xdDDCX.CreateElement("durée", "http://ddcdb.example/ddcx/");
                xeDescriptor.AppendChild(xeDuree);

                System.Xml.XmlElement xeH = xdDDCX.CreateElement("h", "http://ddcdb.example/ddcx/");
                System.Xml.XmlElement xeM = xdDDCX.CreateElement("m", "http://ddcdb.example/ddcx/");

                xeH.InnerText = durée.H.ToString();
                xeM.InnerText = durée.M.ToString();
                
                xeDuree.AppendChild (xeH);
                xeDuree.AppendChild(xeM);
            }

            // Empty collections write no wrapper element, so they reload as empty collections.
            if (genres.Count > 0)
            {
                System.Xml.XmlElement xeGenres = xdDDCX.CreateElement("genres", "http://ddcdb.example/ddcx/");
                xeDescriptor.AppendChild(xeGenres);

                System.Xml.XmlElement xeGenre;
                foreach (string type in genres)
                {
                    xeGenre = xdDDCX.CreateElement("genre", "http://ddcdb.example/ddcx/");
                    xeGenre.InnerText = type;
                    xeGenres.AppendChild(xeGenre);
                }
            }

            if (réalisateurs.Count > 0)
            {
                System.Xml.XmlElement xeRealisateurs = xdDDCX.CreateElement("réalisateurs", "http://ddcdb.example/ddcx/");
                xeDescriptor.AppendChild(xeRealisateurs);

                System.Xml.XmlElement xeRealisateur;
                foreach(string director in réalisateurs)
                {
                    xeRealisateur = xdDDCX.CreateElement("réalisateur", "http://ddcdb.example/ddcx/");
                    xeRealisateur.InnerText = director;
                    xeRealisateurs.AppendChild(xeRealisateur);
                }
            }

            if (acteurs.Count > 0)
            {
                System.Xml.XmlElement xeActeurs = xdDDCX.CreateElement("acteurs", "http://ddcdb.example/ddcx/");
                xeDescriptor.AppendChild(xeActeurs);

                System.Xml.XmlElement xeActeur;
                foreach(string actor in acteurs)
                {
                    xeActeur = xdDDCX.CreateElement("acteur", "http://ddcdb.example/ddcx/");
                    xeActeur.InnerText = actor;
                    xeActeurs.AppendChild(xeActeur);
                }
            }

            // An empty or null summary is left out, and it comes back as null after a reload.
            if (résumé != null && !résumé.Equals(string.Empty))
            {
                System.Xml.XmlElement xeResume = xdDDCX.CreateElement("résumé", "http://ddcdb.example/ddcx/");
                xeResume.InnerText = résumé;
                xeDescriptor.AppendChild(xeResume);
            }

            if (affiche != null)
            {
                System.Xml.XmlElement xeImage = xdDDCX.CreateElement("image", "http://ddcdb.example/ddcx/");
                // The image bytes are written in the image's own RawFormat, so the original file
                // format is kept; an image made in memory is written as PNG.
                xeImage.InnerText = CodecBase64.Base64FromImage(affiche);
                xeDescriptor.AppendChild(xeImage);
            }

            System.Xml.XmlWriterSettings xws = new System.Xml.XmlWriterSettings();
            // CloseOutput makes disposing the writer release the file that Create opened, even when
            // WriteTo throws.
            xws.CloseOutput = true;
            xws.Indent = true;
            xws.IndentChars = "\t";

            // Save to file.
            using (System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(FileName, xws))
                xdDDCX.WriteTo(xw);

            // The path is recorded only after a successful write, so a failed save keeps the
            // previous path.
            filename = FileName;
        }

        /// <summary>Dispose current resources.</summary>
        public void Dispose()
        {
            // Only the poster holds an unmanaged resource. After Dispose, Affiche still refers to
            // the disposed image.
            if(affiche != null)
                affiche.Dispose();
        }

        /// <summary>Gets the name of the film</summary>
        public override string ToString()
        {
            return Titre;
        }

        /// <summary>Execption occuring when the file supplied does not follow the format (DDCX).</summary>
        public class FileFormatException : Exception
        {
            /// <summary>Initialise un object de type "System.Exception" avec un message personalisé.</summary>
            /// <param name="Message">Le message qui décrit l'erreur.</param>
            public FileFormatException(string Message) : base(Message) { }

            /// <summary>Initialise un object de type "System.Exception" avec un message personalisé et un autre object du même type.</summary>
            /// <param name="Message">Le message qui personalise l'erreur.</param>
            /// <param name="innerException">Object "System.Exception" contenant les détails de l'erreur.</param>
            public FileFormatException(string Message, Exception innerException) : base(Message, innerException) {}
        }

        /// <summary>Collection of the name of actors.</summary>
        public class ActorsCollection : List<string>
        {
            /// <summary>Create a collection of the name of actors.</summary>
            public ActorsCollection() { }
        }

        /// <summary>Collection of the name of producers.</summary>
        public class DirectorsCollection : List<string>
        {
            /// <summary>Create a collection of the name of producers.</summary>
            public DirectorsCollection() { }
        }

        /// <summary>Collection of the name of types.</summary>
        public class TypesCollection : List<string>
        {
            /// <summary>Create a collection of the name of types.</summary>
            public TypesCollection() { }
        }

        #region Loading
        /// <summary>Loads a descriptor on the disc.</summary>
        /// <param name="FileName">The path to file to load. Ext : Input/Document.Film.ddcx</param>
        /// <returns>The descriptor loaded by the system.</returns>
        /// <exception cref="System.IO.FileNotFoundException">Occurs when the specified file is not found on the drive.</exception>
        /// <exception cref="System.ArgumentNullException">Occurs when the specified string is null.</exception>
        /// <exception cref="Descriptor.FileFormatException">Occurs when the format of the file is not valid.</exception>
        public static Descriptor FromFile(string FileName)
        {
            if (FileName == null)
                throw new ArgumentNullException("FileName");
            else if (!File.Exists(FileName))
                throw new FileNotFoundException("Le fichier demandé n'existe pas.", FileName);

            System.Xml.XmlDocument DocumentDDCX = LoadDDCX(FileName);

            // The version has to equal the Version constant exactly, so a file written by any
            // other version is rejected even if it is valid.
            if (!LoadVersion(DocumentDDCX).Equals(Version))
                throw new FileFormatException("La version du fichier ne correspond pas avec les version supportées par ce programme.");
            else
                // Convert the XML into a descriptor.
                return ParseXML(DocumentDDCX, FileName);
        }


        // XML parsing
        static System.Xml.XmlDocument LoadDDCX(string FileName)
        {
            // Load the XML SCHEMA from resources.
            TextReader tr = new StringReader(Resources.ddcx);
            // Every schema or validation problem goes to ValidationDDCX, which throws
            // FileFormatException, so a schema that cannot be read fails the same way as a bad
            // file.
            XmlSchema XSDDescriptor = XmlSchema.Read(tr, ValidationDDCX);

            // Load the XML document
            System.Xml.XmlDocument xdDDCX = new System.Xml.XmlDocument();
            // With no resolver, the document cannot fetch DTDs or external entities while it
            // loads.
            xdDDCX.XmlResolver = null;
            xdDDCX.Schemas.Add(XSDDescriptor);
            // Only XmlException is wrapped; I/O errors and access errors on the file reach the
            // caller unchanged.
            try { xdDDCX.Load(FileName); }
            catch(System.Xml.XmlException xme)
            {
                throw new FileFormatException("Le fichier n'est pas un fichier XML valide.", xme);
            }

            // Check if the file is a DDCX file.
            if (!xdDDCX.DocumentElement.NamespaceURI.Equals("http://ddcdb.example/ddcx/"))
                throw new Descriptor.FileFormatException("Le fichier n'est pas un fichier DDCX valide.");
            else
            {
                // Parse the file, if an error occured : the file is not in valide DDCX format.
                xdDDCX.Validate(ValidationDDCX);
                // The document is returned only when Validate finished without the handler
                // throwing, so ParseXML can rely on the schema's element order and required
                // elements.
                return xdDDCX;
            }
        }

        /// <summary>
        /// Warnings and errors alike throw, so any message from schema validation rejects the file.
        /// </summary>
        static void ValidationDDCX (object sender, ValidationEventArgs e)
        {
            throw new Descriptor.FileFormatException("Le fichier n'est pas dans un format DDCX valide.");
        }

        static string LoadVersion(System.Xml.XmlDocument xdDDCX)
        {
            // The version attribute is read without a null check; this relies on validation having
            // run first.
            return xdDDCX.DocumentElement.Attributes["version"].Value;
        }

        static Descriptor ParseXML(System.Xml.XmlDocument DocumentDDCX, string FileName)
        {
            System.Xml.XmlNode
                xnTitre = null,
                xnAnnee = null,
                xnDuree = null,
                xnGenres = null,
                xnRealisateurs = null,
                xnActeurs = null,
                xnResume = null,
                xnImage = null;

            // Each recognised element overwrites the previous match, so the last one with a given
            // local name wins; local names the switch does not list are ignored.
            foreach(System.Xml.XmlNode xn in DocumentDDCX.DocumentElement.ChildNodes)
                switch (xn.LocalName)
                {
                    case "titre":
                        xnTitre = xn;
                        break;
                    case "année":
                        xnAnnee = xn;
                        break;
                    case "durée":
                        xnDuree = xn;
                        break;
                    case "genres":
                        xnGenres = xn;
                        break;
                    case "réalisateurs":
                        xnRealisateurs = xn;
                        break;
                    case "acteurs":
                        xnActeurs = xn;
                        break;
                    case "résumé":
                        xnResume = xn;
                        break;
                    case "image":
                        xnImage = xn;
                        break;
                }

            // The title is required by the schema. An empty element has no child node, so the
            // texts are read through InnerText, which gives an empty string for it.
            Descriptor d = new Descriptor(FileName, xnTitre.InnerText);
            if (xnAnnee != null)
                d.année = int.Parse(xnAnnee.FirstChild.Value);
                  
            if (xnDuree != null)
            {
                // The hours and minutes are read by position, h then m, which matches the order
                // Save writes them in.
                uint hours = uint.Parse(xnDuree.ChildNodes[0].FirstChild.Value);
                uint minutes = uint.Parse(xnDuree.ChildNodes[1].FirstChild.Value);
                d.durée = new Duration(hours, minutes);
            }

            if(xnGenres != null)
                foreach (System.Xml.XmlNode xnStyle in xnGenres.ChildNodes)
                    d.genres.Add(xnStyle.InnerText);

            if (xnRealisateurs != null)
                foreach (System.Xml.XmlNode xnDirector in xnRealisateurs.ChildNodes)
                    d.réalisateurs.Add(xnDirector.InnerText);

            if (xnActeurs != null)
                foreach (System.Xml.XmlNode xnActor in xnActeurs.ChildNodes)
                    d.acteurs.Add(xnActor.InnerText);

            if (xnResume != null)
            {
                string resume = xnResume.InnerText;
                // The tabs and line breaks come from the tab indentation that Save applies. Every
                // tab in the text is removed, including tabs the summary contained itself.
                resume = resume.Replace("\t", string.Empty).Trim('\r').Trim('\n').Trim();
                d.résumé = resume;
            }

            if (xnImage != null)
                d.affiche = CodecBase64.ImageFromBase64(xnImage.InnerText);
                
            return d;
        }
        #endregion Loading
    }
}

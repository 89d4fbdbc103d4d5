/*
 * Holds one table, ViewRegistro, with 33 typed columns and a typed row class, plus the plumbing
 * that keeps the cached table and column references in step with the schema. A new instance builds
 * the schema through InitClass. Binary deserialization, XML deserialization and XmlSerializer
 * reads rebuild it from the incoming schema and then call InitVars to re-point the cached fields.
 * Every row accessor reads its value through those cached column fields, so InitVars must run
 * after anything that replaces the table or its columns. Otherwise the accessors would use stale
 * or null references. Row changes raised by DataTable are re-raised as typed events. The two
 * static schema providers add this dataset's XML schema to a shared XmlSchemaSet only when no
 * matching copy is already there.
 */
namespace RenviFen {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("RegistroDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class RegistroDS : global::System.Data.DataSet {
        
        /// <summary>
        /// Cached reference to the ViewRegistro table that the ViewRegistro property returns.
        /// InitClass sets it for a freshly built instance, and InitVars rebinds it after
        /// deserialization, cloning or a table removal. It is null when the Tables collection has
        /// no table named ViewRegistro.
        /// </summary>
        private ViewRegistroDataTable tableViewRegistro;

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode property, starting at
        /// IncludeSchema. Because the value lives in this field rather than in base state, Clone
        /// copies it across by hand.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds a new, empty instance: InitClass creates the schema, and then the removal handler
        /// is attached to both collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public RegistroDS() {
            // BeginInit and EndInit bracket the schema setup as a single initialization, so the
            // table and column additions in InitClass happen inside that window.
            this.BeginInit();
            this.InitClass();
            // One handler serves both Tables and Relations. It is attached after InitClass has
            // added ViewRegistro, and it only reacts to removals, which re-run InitVars.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. Passing false to the base constructor leaves schema
        /// construction to this body, which chooses between the binary path and the XML-schema
        /// path.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected RegistroDS(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // With binary formatting, the base class has already restored the tables. The only
            // remaining work is to point the cached field at the restored table and to re-attach
            // the removal handler.
            if ((this.IsBinarySerialized(info, context) == true)) {
                // False skips the table's own InitVars, because the table's serialization
                // constructor already bound its column fields when it was restored.
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The sender's schema arrives as an XML string under the key XmlSchema. Both branches
            // below parse it from a StringReader.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // IncludeSchema means the stream carries the full schema. It is parsed into a
            // throwaway untyped DataSet first, and then its parts are moved into this typed
            // instance.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // Wraps the parsed ViewRegistro table in the typed table class. The internal
                // constructor copies only table-level settings, so this table starts with no
                // columns. If the parsed schema has no ViewRegistro table, nothing is added and
                // the cached field stays null.
                if ((ds.Tables["ViewRegistro"] != null)) {
                    base.Tables.Add(new ViewRegistroDataTable(ds.Tables["ViewRegistro"]));
                }
                // Copies the dataset-level settings from the parsed schema, so this instance takes
                // on the sender's name, prefix, namespace, locale, case sensitivity and constraint
                // enforcement.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add fills in the columns and constraints of the
                // same-named typed table from the parsed schema. The false argument means incoming
                // values are not held back in favour of existing changes.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Columns exist only after the merge, so InitVars must come after it. Calling it
                // earlier would leave every column field null.
                this.InitVars();
            }
            else {
                // For ExcludeSchema the schema string is read straight into this instance instead
                // of going through a temporary DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the row data after the schema is in place. Running it before the columns exist
            // would leave the data with nothing to land in.
            this.GetSerializationData(info, context);
            // The removal handler is attached last, so the table additions made during
            // deserialization never reach it.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        /// <summary>
        /// Returns the cached typed table, which is null if no ViewRegistro table is present. It is
        /// hidden from the property browser, and its content rather than the reference is what the
        /// designer serializes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ViewRegistroDataTable ViewRegistro {
            get {
                return this.tableViewRegistro;
            }
        }
        
        /// <summary>
        /// Overrides the base property to store the mode in the local field. The constructors and
        /// ReadXmlSerializable read the incoming mode separately through
        /// DetermineSchemaSerializationMode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Re-exposes the base Tables collection with designer serialization hidden. It returns the
        /// same collection object as base.Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Re-exposes the base Relations collection with designer serialization hidden. This
        /// dataset defines no relations of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// Base-class hook that rebuilds the typed schema on demand. It follows the same BeginInit,
        /// InitClass, EndInit sequence as the public constructor but does not attach the removal
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// The base Clone copies the schema into a new instance of this type, but the cached table
        /// field on that copy may not point at the copied table. InitVars rebinds it, and the mode
        /// is copied because the base class does not know about the local field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            RegistroDS cln = ((RegistroDS)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the Tables collection out of designer-generated serialization,
        /// because InitClass recreates the table itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Returning false keeps Relations out of designer serialization, for the same reason as
        /// Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        /// <summary>
        /// Reads this dataset from an XmlReader through IXmlSerializable. It follows the same
        /// two-way split on schema mode as the deserialization constructor, but reads the data
        /// together with the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset clears the existing tables and relations first, so the typed table added
                // below does not collide with the ViewRegistro table that InitClass created.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // ReadXml on the temporary DataSet reads both the inline schema and the rows. The
                // Merge below therefore brings across data as well as columns.
                ds.ReadXml(reader);
                if ((ds.Tables["ViewRegistro"] != null)) {
                    base.Tables.Add(new ViewRegistroDataTable(ds.Tables["ViewRegistro"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // Without an inline schema, the XML is read directly into the existing typed
                // schema. InitVars then rebinds the cached fields in case the read replaced
                // anything.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Produces this dataset's schema as an XmlSchema object. It writes the schema as XML into
        /// a memory stream and then parses that text back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // The stream must be rewound after writing; otherwise XmlSchema.Read would start at
            // the end and find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Convenience overload that rebinds both the dataset's table field and the table's column
        /// fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Rebinds the cached table field by name. When initTable is true, it also asks the table
        /// to rebind its column fields, which matters whenever the columns were created or replaced
        /// by something other than InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // Looking up the name returns null when the table is absent, and a null passes through
            // the cast, so the field simply becomes null rather than throwing.
            this.tableViewRegistro = ((ViewRegistroDataTable)(base.Tables["ViewRegistro"]));
            if ((initTable == true)) {
                // The null check covers the case where ViewRegistro was removed, or never arrived
                // in the deserialized schema.
                if ((this.tableViewRegistro != null)) {
                    this.tableViewRegistro.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Defines the fixed schema for a newly built instance: the dataset identity settings and
        /// the single typed table. It is called from the public constructor and from
        /// InitializeDerivedDataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "RegistroDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/RegistroDS.xsd";
            // With EnforceConstraints on, the primary key on IdDatiPraticante is checked whenever
            // a row is added. Adding a second row with the same id throws ConstraintException.
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is created and then added, and the field is set before the add, so
            // ViewRegistro returns it immediately afterwards.
            this.tableViewRegistro = new ViewRegistroDataTable();
            base.Tables.Add(this.tableViewRegistro);
        }
        
        /// <summary>
        /// Follows the ShouldSerialize naming pattern for the ViewRegistro property. Returning
        /// false keeps that property out of designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeViewRegistro() {
            return false;
        }
        
        /// <summary>
        /// Handler shared by Tables and Relations. Only Remove actions trigger a rebind; after
        /// ViewRegistro is removed, InitVars sets the cached field to null instead of leaving it
        /// pointing at a detached table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the XmlSchemaProvider attribute on this class. It returns a
        /// complex type that accepts any element from this dataset's namespace, and it adds the
        /// full dataset schema to xs unless an equal-length copy whose bytes match already sits
        /// under the same target namespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance is built only to read its Namespace and its serialized schema.
            RegistroDS ds = new RegistroDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The type's content model is a single wildcard element limited to the dataset's
            // namespace. The actual structure comes from the schema added to xs.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // A byte comparison is needed only when xs already holds some schema for this target
            // namespace; otherwise the schema is added straight away.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    // The candidate schema is written to s1 once. Each existing schema is then
                    // written to s2 and compared against it.
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        // s2 is truncated before each write, so its length reflects only the
                        // current existing schema.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Schemas of different byte lengths are skipped without reading. For
                        // example, a 2,048-byte s1 against a 2,050-byte s2 never enters the byte
                        // loop.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads byte pairs until a pair differs or s1 is exhausted. The empty
                            // body is intentional, because all the work happens in the loop
                            // condition.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match. The type is returned
                            // without adding a duplicate schema to xs.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // The finally block closes both streams on every exit, including the early
                    // return inside the loop.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // No matching copy was found, or the namespace was absent, so the dataset schema is
            // added. The same complex type is returned in every case.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Signature of the four typed row events raised by ViewRegistroDataTable. The argument
        /// carries the typed row and the DataRowAction.
        /// </summary>
        public delegate void ViewRegistroRowChangeEventHandler(object sender, ViewRegistroRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class ViewRegistroDataTable : global::System.Data.TypedTableBase<ViewRegistroRow> {
            #region ViewRegistroDataTable
            
            /// <summary>
            /// Cached column references, one per column and 33 in all. They are created by
            /// InitClass or looked up by name in InitVars, and every typed row accessor goes
            /// through them.
            /// </summary>
            private global::System.Data.DataColumn columnIdDatiPraticante;
            
            private global::System.Data.DataColumn columnMatricola;
            
            private global::System.Data.DataColumn columnTipoPosizioneGiuridica;
            
            private global::System.Data.DataColumn columnCognome;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnCodiceFiscale;
            
            private global::System.Data.DataColumn columnSesso;
            
            private global::System.Data.DataColumn columnDataNascita;
            
            private global::System.Data.DataColumn columnComuneNascita;
            
            private global::System.Data.DataColumn columnDataDecorrenza;
            
            private global::System.Data.DataColumn columnDataDelibera;
            
            private global::System.Data.DataColumn columnProvinciaNascita;
            
            private global::System.Data.DataColumn columnBelfioreNascita;
            
            private global::System.Data.DataColumn columnIndirizzoResidenza;
            
            private global::System.Data.DataColumn columnCapResidenza;
            
            private global::System.Data.DataColumn columnComuneResidenza;
            
            private global::System.Data.DataColumn columnTelefonoResidenza;
            
            private global::System.Data.DataColumn columnIndirizzoStudio;
            
            private global::System.Data.DataColumn columnCapStudio;
            
            private global::System.Data.DataColumn columnComuneStudio;
            
            private global::System.Data.DataColumn columnTelefonoStudio;
            
            private global::System.Data.DataColumn columnIndirizzoPostale;
            
            private global::System.Data.DataColumn columnCapPostale;
            
            private global::System.Data.DataColumn columnComunePostale;
            
            private global::System.Data.DataColumn columnTelefonoPostale;
            
            private global::System.Data.DataColumn columnDataInizioTirocinio;
            
            private global::System.Data.DataColumn columnDataFineTirocinio;
            
            private global::System.Data.DataColumn columnGGPratica;
            
            private global::System.Data.DataColumn columnAnnoDiploma;
            
            private global::System.Data.DataColumn columnemail;
            
            private global::System.Data.DataColumn columnRelazioni;
            
            private global::System.Data.DataColumn columnSospensioni;
            
            private global::System.Data.DataColumn columnCumuli;
            
            /// <summary>
            /// Public constructor. The table name is set before InitClass builds the columns and
            /// constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRegistroDataTable() {
                // The name must be set before the table is added to the dataset, because InitVars
                // and the Tables indexer look the table up by this exact name.
                this.TableName = "ViewRegistro";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used during deserialization to wrap a table parsed from a schema. It copies
            /// table-level settings only and adds no columns, leaving those to the caller's Merge
            /// and InitVars. The source table must belong to a DataSet, since its settings are
            /// compared with that DataSet's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ViewRegistroDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its dataset's value. Otherwise this table keeps inheriting the value
                // from the dataset it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names. For example, a table whose locale
                // name matches its dataset's gets no explicit Locale, and one whose locale name
                // differs keeps its own.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, because they are not
                // inherited from the dataset.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Deserialization constructor. The base class restores the columns and rows, and
            /// InitVars then binds the column fields to them by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected ViewRegistroDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Column accessors expose the cached DataColumn objects, for example as keys for the
            /// row indexer or for binding. Each one returns null if InitVars ran when no column of
            /// that name existed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdDatiPraticanteColumn {
                get {
                    return this.columnIdDatiPraticante;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MatricolaColumn {
                get {
                    return this.columnMatricola;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TipoPosizioneGiuridicaColumn {
                get {
                    return this.columnTipoPosizioneGiuridica;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CognomeColumn {
                get {
                    return this.columnCognome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CodiceFiscaleColumn {
                get {
                    return this.columnCodiceFiscale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SessoColumn {
                get {
                    return this.columnSesso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataNascitaColumn {
                get {
                    return this.columnDataNascita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComuneNascitaColumn {
                get {
                    return this.columnComuneNascita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataDecorrenzaColumn {
                get {
                    return this.columnDataDecorrenza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataDeliberaColumn {
                get {
                    return this.columnDataDelibera;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ProvinciaNascitaColumn {
                get {
                    return this.columnProvinciaNascita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BelfioreNascitaColumn {
                get {
                    return this.columnBelfioreNascita;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndirizzoResidenzaColumn {
                get {
                    return this.columnIndirizzoResidenza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapResidenzaColumn {
                get {
                    return this.columnCapResidenza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComuneResidenzaColumn {
                get {
                    return this.columnComuneResidenza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TelefonoResidenzaColumn {
                get {
                    return this.columnTelefonoResidenza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndirizzoStudioColumn {
                get {
                    return this.columnIndirizzoStudio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapStudioColumn {
                get {
                    return this.columnCapStudio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComuneStudioColumn {
                get {
                    return this.columnComuneStudio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TelefonoStudioColumn {
                get {
                    return this.columnTelefonoStudio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IndirizzoPostaleColumn {
                get {
                    return this.columnIndirizzoPostale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CapPostaleColumn {
                get {
                    return this.columnCapPostale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ComunePostaleColumn {
                get {
                    return this.columnComunePostale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TelefonoPostaleColumn {
                get {
                    return this.columnTelefonoPostale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataInizioTirocinioColumn {
                get {
                    return this.columnDataInizioTirocinio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataFineTirocinioColumn {
                get {
                    return this.columnDataFineTirocinio;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GGPraticaColumn {
                get {
                    return this.columnGGPratica;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AnnoDiplomaColumn {
                get {
                    return this.columnAnnoDiploma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RelazioniColumn {
                get {
                    return this.columnRelazioni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SospensioniColumn {
                get {
                    return this.columnSospensioni;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CumuliColumn {
                get {
                    return this.columnCumuli;
                }
            }
            
            /// <summary>
            /// Number of rows in the table, including rows marked Deleted but not yet accepted,
            /// because it reads Rows.Count directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Typed positional access into Rows. An index outside 0 to Count-1 throws from the
            /// underlying collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRegistroRow this[int index] {
                get {
                    return ((ViewRegistroRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging after the base event, with the row cast to
            /// ViewRegistroRow.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event ViewRegistroRowChangeEventHandler ViewRegistroRowChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the base event has fired.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event ViewRegistroRowChangeEventHandler ViewRegistroRowChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting before the row is marked Deleted.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event ViewRegistroRowChangeEventHandler ViewRegistroRowDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted after the row has been marked Deleted.
            /// </summary>
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public event ViewRegistroRowChangeEventHandler ViewRegistroRowDeleted;
            
            /// <summary>
            /// Adds a row that was created from this table, normally through NewViewRegistroRow. A
            /// duplicate IdDatiPraticante is rejected by the primary-key constraint.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddViewRegistroRow(ViewRegistroRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds, fills and adds a row in one call. The 33 parameters map position by position
            /// onto the columns in the order InitClass adds them, so the argument order must stay
            /// in step with that column order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRegistroRow AddViewRegistroRow(int IdDatiPraticante, int Matricola, string TipoPosizioneGiuridica, string Cognome, string Nome, string CodiceFiscale, string Sesso, string DataNascita, string ComuneNascita, string DataDecorrenza, string DataDelibera, string ProvinciaNascita, string BelfioreNascita, string IndirizzoResidenza, string CapResidenza, string ComuneResidenza, string TelefonoResidenza, string IndirizzoStudio, string CapStudio, string ComuneStudio, string TelefonoStudio, string IndirizzoPostale, string CapPostale, string ComunePostale, string TelefonoPostale, string DataInizioTirocinio, string DataFineTirocinio, int GGPratica, short AnnoDiploma, string email, string Relazioni, string Sospensioni, string Cumuli) {
                // NewRow goes through NewRowFromBuilder, so the cast to ViewRegistroRow always
                // holds.
                ViewRegistroRow rowViewRegistroRow = ((ViewRegistroRow)(this.NewRow()));
                // Array position i feeds column i. For example, index 27 holds GGPratica and index
                // 28 holds AnnoDiploma, matching their positions in InitClass.
                object[] columnValuesArray = new object[] {
                        IdDatiPraticante,
                        Matricola,
                        TipoPosizioneGiuridica,
                        Cognome,
                        Nome,
                        CodiceFiscale,
                        Sesso,
                        DataNascita,
                        ComuneNascita,
                        DataDecorrenza,
                        DataDelibera,
                        ProvinciaNascita,
                        BelfioreNascita,
                        IndirizzoResidenza,
                        CapResidenza,
                        ComuneResidenza,
                        TelefonoResidenza,
                        IndirizzoStudio,
                        CapStudio,
                        ComuneStudio,
                        TelefonoStudio,
                        IndirizzoPostale,
                        CapPostale,
                        ComunePostale,
                        TelefonoPostale,
                        DataInizioTirocinio,
                        DataFineTirocinio,
                        GGPratica,
                        AnnoDiploma,
                        email,
                        Relazioni,
                        Sospensioni,
                        Cumuli};
                // The values are assigned while the row is still detached, so the read-only
                // columns accept them here. The same columns reject writes once the row is in the
                // table.
                rowViewRegistroRow.ItemArray = columnValuesArray;
                // Adding checks the primary key, the non-null columns and the MaxLength limits. A
                // failure throws, and the row is not added.
                this.Rows.Add(rowViewRegistroRow);
                return rowViewRegistroRow;
            }
            
            /// <summary>
            /// Relies on the primary key declared in InitClass. It returns null when no row has the
            /// given IdDatiPraticante, for example Find(42) on a table with no id 42.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRegistroRow FindByIdDatiPraticante(int IdDatiPraticante) {
                return ((ViewRegistroRow)(this.Rows.Find(new object[] {
                            IdDatiPraticante})));
            }
            
            /// <summary>
            /// The base Clone copies the schema but not the cached column fields, so InitVars
            /// rebinds them on the copy before it is returned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ViewRegistroDataTable cln = ((ViewRegistroDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable operations that create new tables, such as Clone, produce this typed
            /// class instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ViewRegistroDataTable();
            }
            
            /// <summary>
            /// Rebinds each column field by name. It must run whenever the columns were created
            /// outside InitClass: after deserialization, Merge, Clone or ReadXml.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdDatiPraticante = base.Columns["IdDatiPraticante"];
                this.columnMatricola = base.Columns["Matricola"];
                this.columnTipoPosizioneGiuridica = base.Columns["TipoPosizioneGiuridica"];
                this.columnCognome = base.Columns["Cognome"];
                this.columnNome = base.Columns["Nome"];
                this.columnCodiceFiscale = base.Columns["CodiceFiscale"];
                this.columnSesso = base.Columns["Sesso"];
                this.columnDataNascita = base.Columns["DataNascita"];
                this.columnComuneNascita = base.Columns["ComuneNascita"];
                this.columnDataDecorrenza = base.Columns["DataDecorrenza"];
                this.columnDataDelibera = base.Columns["DataDelibera"];
                this.columnProvinciaNascita = base.Columns["ProvinciaNascita"];
                this.columnBelfioreNascita = base.Columns["BelfioreNascita"];
                this.columnIndirizzoResidenza = base.Columns["IndirizzoResidenza"];
                this.columnCapResidenza = base.Columns["CapResidenza"];
                this.columnComuneResidenza = base.Columns["ComuneResidenza"];
                this.columnTelefonoResidenza = base.Columns["TelefonoResidenza"];
                this.columnIndirizzoStudio = base.Columns["IndirizzoStudio"];
                this.columnCapStudio = base.Columns["CapStudio"];
                this.columnComuneStudio = base.Columns["ComuneStudio"];
                this.columnTelefonoStudio = base.Columns["TelefonoStudio"];
                this.columnIndirizzoPostale = base.Columns["IndirizzoPostale"];
                this.columnCapPostale = base.Columns["CapPostale"];
                this.columnComunePostale = base.Columns["ComunePostale"];
                this.columnTelefonoPostale = base.Columns["TelefonoPostale"];
                this.columnDataInizioTirocinio = base.Columns["DataInizioTirocinio"];
                this.columnDataFineTirocinio = base.Columns["DataFineTirocinio"];
                this.columnGGPratica = base.Columns["GGPratica"];
                this.columnAnnoDiploma = base.Columns["AnnoDiploma"];
                this.columnemail = base.Columns["email"];
                this.columnRelazioni = base.Columns["Relazioni"];
                this.columnSospensioni = base.Columns["Sospensioni"];
                this.columnCumuli = base.Columns["Cumuli"];
            }
            
            /// <summary>
            /// Defines all 33 columns, their order, the primary key, nullability, read-only flags
            /// and string length limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is created with no expression and element mapping, so it is stored
                // as a child element in XML rather than as an attribute.
                this.columnIdDatiPraticante = new global::System.Data.DataColumn("IdDatiPraticante", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdDatiPraticante);
                this.columnMatricola = new global::System.Data.DataColumn("Matricola", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatricola);
                this.columnTipoPosizioneGiuridica = new global::System.Data.DataColumn("TipoPosizioneGiuridica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipoPosizioneGiuridica);
                this.columnCognome = new global::System.Data.DataColumn("Cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCognome);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnCodiceFiscale = new global::System.Data.DataColumn("CodiceFiscale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCodiceFiscale);
                this.columnSesso = new global::System.Data.DataColumn("Sesso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSesso);
                this.columnDataNascita = new global::System.Data.DataColumn("DataNascita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataNascita);
                this.columnComuneNascita = new global::System.Data.DataColumn("ComuneNascita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComuneNascita);
                this.columnDataDecorrenza = new global::System.Data.DataColumn("DataDecorrenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataDecorrenza);
                this.columnDataDelibera = new global::System.Data.DataColumn("DataDelibera", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataDelibera);
                this.columnProvinciaNascita = new global::System.Data.DataColumn("ProvinciaNascita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProvinciaNascita);
                this.columnBelfioreNascita = new global::System.Data.DataColumn("BelfioreNascita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBelfioreNascita);
                this.columnIndirizzoResidenza = new global::System.Data.DataColumn("IndirizzoResidenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzoResidenza);
                this.columnCapResidenza = new global::System.Data.DataColumn("CapResidenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapResidenza);
                this.columnComuneResidenza = new global::System.Data.DataColumn("ComuneResidenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComuneResidenza);
                this.columnTelefonoResidenza = new global::System.Data.DataColumn("TelefonoResidenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefonoResidenza);
                this.columnIndirizzoStudio = new global::System.Data.DataColumn("IndirizzoStudio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzoStudio);
                this.columnCapStudio = new global::System.Data.DataColumn("CapStudio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapStudio);
                this.columnComuneStudio = new global::System.Data.DataColumn("ComuneStudio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComuneStudio);
                this.columnTelefonoStudio = new global::System.Data.DataColumn("TelefonoStudio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefonoStudio);
                this.columnIndirizzoPostale = new global::System.Data.DataColumn("IndirizzoPostale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzoPostale);
                this.columnCapPostale = new global::System.Data.DataColumn("CapPostale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCapPostale);
                this.columnComunePostale = new global::System.Data.DataColumn("ComunePostale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComunePostale);
                this.columnTelefonoPostale = new global::System.Data.DataColumn("TelefonoPostale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTelefonoPostale);
                this.columnDataInizioTirocinio = new global::System.Data.DataColumn("DataInizioTirocinio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataInizioTirocinio);
                this.columnDataFineTirocinio = new global::System.Data.DataColumn("DataFineTirocinio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataFineTirocinio);
                // GGPratica is stored as an int and AnnoDiploma as a short. The typed row
                // properties cast to these exact types.
                this.columnGGPratica = new global::System.Data.DataColumn("GGPratica", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGGPratica);
                this.columnAnnoDiploma = new global::System.Data.DataColumn("AnnoDiploma", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnnoDiploma);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnRelazioni = new global::System.Data.DataColumn("Relazioni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRelazioni);
                this.columnSospensioni = new global::System.Data.DataColumn("Sospensioni", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSospensioni);
                this.columnCumuli = new global::System.Data.DataColumn("Cumuli", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCumuli);
                // The true argument makes this unique constraint the table's primary key on
                // IdDatiPraticante, which FindByIdDatiPraticante depends on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnIdDatiPraticante}, true));
                // IdDatiPraticante, Matricola, TipoPosizioneGiuridica and AnnoDiploma reject
                // DBNull. For that reason they have no IsNull or SetNull helpers on the row class.
                this.columnIdDatiPraticante.AllowDBNull = false;
                this.columnIdDatiPraticante.Unique = true;
                this.columnMatricola.AllowDBNull = false;
                this.columnTipoPosizioneGiuridica.AllowDBNull = false;
                // MaxLength rejects longer strings on assignment. For example, a five-character
                // TipoPosizioneGiuridica value fails against the limit of 4.
                this.columnTipoPosizioneGiuridica.MaxLength = 4;
                this.columnCognome.MaxLength = 255;
                this.columnNome.MaxLength = 255;
                // CodiceFiscale accepts up to 16 characters, so a 17-character value throws on
                // assignment.
                this.columnCodiceFiscale.MaxLength = 16;
                this.columnSesso.MaxLength = 1;
                // Read-only columns, starting here with DataNascita, can be given values on a
                // detached row but reject writes through the row indexer once the row belongs to
                // the table.
                this.columnDataNascita.ReadOnly = true;
                this.columnDataNascita.MaxLength = 10;
                this.columnComuneNascita.MaxLength = 50;
                this.columnDataDecorrenza.ReadOnly = true;
                this.columnDataDecorrenza.MaxLength = 10;
                this.columnDataDelibera.ReadOnly = true;
                this.columnDataDelibera.MaxLength = 10;
                this.columnProvinciaNascita.MaxLength = 50;
                this.columnBelfioreNascita.MaxLength = 4;
                this.columnIndirizzoResidenza.ReadOnly = true;
                this.columnIndirizzoResidenza.MaxLength = 255;
                this.columnCapResidenza.ReadOnly = true;
                // The Cap columns for residence, studio and postal address all hold at most 5
                // characters and are read-only.
                this.columnCapResidenza.MaxLength = 5;
                this.columnComuneResidenza.ReadOnly = true;
                this.columnComuneResidenza.MaxLength = 40;
                this.columnTelefonoResidenza.MaxLength = 50;
                this.columnIndirizzoStudio.ReadOnly = true;
                this.columnIndirizzoStudio.MaxLength = 255;
                this.columnCapStudio.ReadOnly = true;
                this.columnCapStudio.MaxLength = 5;
                this.columnComuneStudio.ReadOnly = true;
                this.columnComuneStudio.MaxLength = 40;
                this.columnTelefonoStudio.MaxLength = 50;
                this.columnIndirizzoPostale.ReadOnly = true;
                this.columnIndirizzoPostale.MaxLength = 255;
                this.columnCapPostale.ReadOnly = true;
                this.columnCapPostale.MaxLength = 5;
                this.columnComunePostale.ReadOnly = true;
                this.columnComunePostale.MaxLength = 40;
                this.columnTelefonoPostale.MaxLength = 50;
                this.columnDataInizioTirocinio.ReadOnly = true;
                this.columnDataInizioTirocinio.MaxLength = 10;
                this.columnDataFineTirocinio.ReadOnly = true;
                this.columnDataFineTirocinio.MaxLength = 10;
                // GGPratica is read-only but still accepts DBNull, which is why its getter traps
                // the null case.
                this.columnGGPratica.ReadOnly = true;
                this.columnAnnoDiploma.AllowDBNull = false;
                this.columnemail.MaxLength = 255;
                this.columnRelazioni.ReadOnly = true;
                // Relazioni, Sospensioni and Cumuli are single-character, read-only, nullable
                // columns.
                this.columnRelazioni.MaxLength = 1;
                this.columnSospensioni.ReadOnly = true;
                this.columnSospensioni.MaxLength = 1;
                this.columnCumuli.ReadOnly = true;
                this.columnCumuli.MaxLength = 1;
            }
            
            /// <summary>
            /// Creates a detached typed row carrying the table's schema. It is not in Rows until
            /// AddViewRegistroRow is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRegistroRow NewViewRegistroRow() {
                return ((ViewRegistroRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a new row object, which is how every row in
            /// this table becomes a ViewRegistroRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ViewRegistroRow(builder);
            }
            
            /// <summary>
            /// Reports the row class to DataTable so that its typed row array operations use
            /// ViewRegistroRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ViewRegistroRow);
            }
            
            /// <summary>
            /// The base DataTable event fires first, then the typed event with the same row and
            /// action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ViewRegistroRowChanged != null)) {
                    this.ViewRegistroRowChanged(this, new ViewRegistroRowChangeEvent(((ViewRegistroRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a change is applied. An exception from a handler propagates out of the
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ViewRegistroRowChanging != null)) {
                    this.ViewRegistroRowChanging(this, new ViewRegistroRowChangeEvent(((ViewRegistroRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires after a row has been marked Deleted. The row still exists in Rows until the
            /// changes are accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ViewRegistroRowDeleted != null)) {
                    this.ViewRegistroRowDeleted(this, new ViewRegistroRowChangeEvent(((ViewRegistroRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Fires before the row is marked Deleted, giving handlers the row in its current
            /// state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ViewRegistroRowDeleting != null)) {
                    this.ViewRegistroRowDeleting(this, new ViewRegistroRowChangeEvent(((ViewRegistroRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection immediately, unlike DataRow.Delete,
            /// which only marks it Deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveViewRegistroRow(ViewRegistroRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table type, named in its XmlSchemaProvider attribute. It
            /// describes the table content as a wildcard sequence with two fixed attributes, and it
            /// registers the owning dataset's schema in xs with the same duplicate check as
            /// GetTypedDataSetSchema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                RegistroDS ds = new RegistroDS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard accepts zero or more elements from the XML Schema namespace,
                // with lax validation, where an inline schema may appear.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard requires at least one element from the diffgram namespace,
                // which carries the row data.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // A fixed namespace attribute taken from a fresh dataset instance, so it matches
                // whatever InitClass assigns.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // A fixed tableTypeName attribute names the typed table class that the content
                // maps to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "ViewRegistroDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same byte-comparison check as in the dataset provider: an equal-length existing
                // schema whose bytes match up to the end of s1 causes an early return without
                // adding a duplicate.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs held no schema under the target namespace, or none matched, so
                // the dataset schema is registered.
                xs.Add(dsSchema);
                return type;
            }
            #endregion
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ViewRegistroRow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning typed table, cached once at construction. Every property goes through it
            /// to find its column.
            /// </summary>
            private ViewRegistroDataTable tableViewRegistro;
            
            /// <summary>
            /// Called only from NewRowFromBuilder. The builder already links the row to its table,
            /// so this.Table can be cast straight to the typed table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ViewRegistroRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableViewRegistro = ((ViewRegistroDataTable)(this.Table));
            }
            
            /// <summary>
            /// Primary-key value. The column rejects DBNull, so there is no null check, and setting
            /// an id already used by another row in the table throws a ConstraintException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdDatiPraticante {
                get {
                    return ((int)(this[this.tableViewRegistro.IdDatiPraticanteColumn]));
                }
                set {
                    this[this.tableViewRegistro.IdDatiPraticanteColumn] = value;
                }
            }
            
            /// <summary>
            /// Non-null int column with no length limit. The getter casts directly without trapping
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Matricola {
                get {
                    return ((int)(this[this.tableViewRegistro.MatricolaColumn]));
                }
                set {
                    this[this.tableViewRegistro.MatricolaColumn] = value;
                }
            }
            
            /// <summary>
            /// Non-null string limited to 4 characters. Reading it needs no null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TipoPosizioneGiuridica {
                get {
                    return ((string)(this[this.tableViewRegistro.TipoPosizioneGiuridicaColumn]));
                }
                set {
                    this[this.tableViewRegistro.TipoPosizioneGiuridicaColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable string of up to 255 characters. Reading DBNull throws
            /// StrongTypingException, so callers check IsCognomeNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cognome {
                get {
                    try {
                        // Casting DBNull to string raises InvalidCastException. The catch turns it
                        // into StrongTypingException, keeping the original as the inner exception.
                        return ((string)(this[this.tableViewRegistro.CognomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cognome\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.CognomeColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable, at most 255 characters. Guard reads with IsNomeNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nome {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nome\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.NomeColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable, at most 16 characters. Guard reads with IsCodiceFiscaleNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CodiceFiscale {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.CodiceFiscaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CodiceFiscale\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.CodiceFiscaleColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable single-character string. Assigning a two-character value fails the
            /// MaxLength of 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sesso {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.SessoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sesso\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.SessoColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only and at most 10 characters. It is stored as text, not as a DateTime, so any
            /// parsing is up to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataNascita {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.DataNascitaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataNascita\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.DataNascitaColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable, at most 50 characters. Guard reads with IsComuneNascitaNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComuneNascita {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.ComuneNascitaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComuneNascita\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.ComuneNascitaColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only text of at most 10 characters. The setter works only while the row is
            /// detached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataDecorrenza {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.DataDecorrenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataDecorrenza\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.DataDecorrenzaColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only text of at most 10 characters, nullable like the other read-only text
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataDelibera {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.DataDeliberaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataDelibera\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.DataDeliberaColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable, at most 50 characters. It is writable, unlike the address columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProvinciaNascita {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.ProvinciaNascitaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProvinciaNascita\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.ProvinciaNascitaColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable, at most 4 characters. Guard reads with IsBelfioreNascitaNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BelfioreNascita {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.BelfioreNascitaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BelfioreNascita\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.BelfioreNascitaColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only, at most 255 characters. It belongs to the residence group of address,
            /// Cap, Comune and Telefono columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndirizzoResidenza {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.IndirizzoResidenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndirizzoResidenza\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.IndirizzoResidenzaColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only text of at most 5 characters. A six-character value would fail MaxLength
            /// even on a detached row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CapResidenza {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.CapResidenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CapResidenza\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.CapResidenzaColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only, at most 40 characters, nullable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComuneResidenza {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.ComuneResidenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComuneResidenza\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.ComuneResidenzaColumn] = value;
                }
            }
            
            /// <summary>
            /// Writable, at most 50 characters. It is the only member of the residence group that
            /// is not read-only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TelefonoResidenza {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.TelefonoResidenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TelefonoResidenza\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.TelefonoResidenzaColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only, at most 255 characters. It belongs to the studio group, with the same
            /// limits as the residence group.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndirizzoStudio {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.IndirizzoStudioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndirizzoStudio\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.IndirizzoStudioColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only text of at most 5 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CapStudio {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.CapStudioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CapStudio\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.CapStudioColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only, at most 40 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComuneStudio {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.ComuneStudioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComuneStudio\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.ComuneStudioColumn] = value;
                }
            }
            
            /// <summary>
            /// Writable, at most 50 characters, like the other Telefono columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TelefonoStudio {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.TelefonoStudioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TelefonoStudio\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.TelefonoStudioColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only, at most 255 characters. It belongs to the postal group, with the same
            /// limits as the other two address groups.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IndirizzoPostale {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.IndirizzoPostaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndirizzoPostale\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.IndirizzoPostaleColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only text of at most 5 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CapPostale {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.CapPostaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CapPostale\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.CapPostaleColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only, at most 40 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ComunePostale {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.ComunePostaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ComunePostale\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.ComunePostaleColumn] = value;
                }
            }
            
            /// <summary>
            /// Writable, at most 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TelefonoPostale {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.TelefonoPostaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TelefonoPostale\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.TelefonoPostaleColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only text of at most 10 characters, stored as a string like the other Data
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataInizioTirocinio {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.DataInizioTirocinioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataInizioTirocinio\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.DataInizioTirocinioColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only text of at most 10 characters. It is nullable, so check
            /// IsDataFineTirocinioNull before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataFineTirocinio {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.DataFineTirocinioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataFineTirocinio\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.DataFineTirocinioColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only int that allows DBNull. Unlike IdDatiPraticante and Matricola, its getter
            /// traps the null case and throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GGPratica {
                get {
                    try {
                        return ((int)(this[this.tableViewRegistro.GGPraticaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GGPratica\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.GGPraticaColumn] = value;
                }
            }
            
            /// <summary>
            /// Non-null short column. The cast must be to short, because the column type is short
            /// and an unboxing cast to int would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short AnnoDiploma {
                get {
                    return ((short)(this[this.tableViewRegistro.AnnoDiplomaColumn]));
                }
                set {
                    this[this.tableViewRegistro.AnnoDiplomaColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable, at most 255 characters. The property keeps the lower-case column name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string email {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'email\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.emailColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only single-character value. It is nullable, so check IsRelazioniNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Relazioni {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.RelazioniColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Relazioni\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.RelazioniColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only single-character value. It is nullable, so check IsSospensioniNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sospensioni {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.SospensioniColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Sospensioni\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.SospensioniColumn] = value;
                }
            }
            
            /// <summary>
            /// Read-only single-character value. It is nullable, so check IsCumuliNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cumuli {
                get {
                    try {
                        return ((string)(this[this.tableViewRegistro.CumuliColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cumuli\' in table \'ViewRegistro\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableViewRegistro.CumuliColumn] = value;
                }
            }
            
            /// <summary>
            /// The null helpers come in pairs, one pair for each column that allows DBNull. Test
            /// with the Is method before using a getter that would otherwise throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCognomeNull() {
                return this.IsNull(this.tableViewRegistro.CognomeColumn);
            }
            
            /// <summary>
            /// Stores DBNull rather than a C# null. After this, IsCognomeNull returns true and the
            /// Cognome getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCognomeNull() {
                this[this.tableViewRegistro.CognomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNomeNull() {
                return this.IsNull(this.tableViewRegistro.NomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNomeNull() {
                this[this.tableViewRegistro.NomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCodiceFiscaleNull() {
                return this.IsNull(this.tableViewRegistro.CodiceFiscaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCodiceFiscaleNull() {
                this[this.tableViewRegistro.CodiceFiscaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSessoNull() {
                return this.IsNull(this.tableViewRegistro.SessoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSessoNull() {
                this[this.tableViewRegistro.SessoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataNascitaNull() {
                return this.IsNull(this.tableViewRegistro.DataNascitaColumn);
            }
            
            /// <summary>
            /// DataNascita is read-only, so clearing it through the indexer succeeds only while the
            /// row is detached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataNascitaNull() {
                this[this.tableViewRegistro.DataNascitaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComuneNascitaNull() {
                return this.IsNull(this.tableViewRegistro.ComuneNascitaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComuneNascitaNull() {
                this[this.tableViewRegistro.ComuneNascitaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataDecorrenzaNull() {
                return this.IsNull(this.tableViewRegistro.DataDecorrenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataDecorrenzaNull() {
                this[this.tableViewRegistro.DataDecorrenzaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataDeliberaNull() {
                return this.IsNull(this.tableViewRegistro.DataDeliberaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataDeliberaNull() {
                this[this.tableViewRegistro.DataDeliberaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProvinciaNascitaNull() {
                return this.IsNull(this.tableViewRegistro.ProvinciaNascitaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProvinciaNascitaNull() {
                this[this.tableViewRegistro.ProvinciaNascitaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBelfioreNascitaNull() {
                return this.IsNull(this.tableViewRegistro.BelfioreNascitaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBelfioreNascitaNull() {
                this[this.tableViewRegistro.BelfioreNascitaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndirizzoResidenzaNull() {
                return this.IsNull(this.tableViewRegistro.IndirizzoResidenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndirizzoResidenzaNull() {
                this[this.tableViewRegistro.IndirizzoResidenzaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapResidenzaNull() {
                return this.IsNull(this.tableViewRegistro.CapResidenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapResidenzaNull() {
                this[this.tableViewRegistro.CapResidenzaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComuneResidenzaNull() {
                return this.IsNull(this.tableViewRegistro.ComuneResidenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComuneResidenzaNull() {
                this[this.tableViewRegistro.ComuneResidenzaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefonoResidenzaNull() {
                return this.IsNull(this.tableViewRegistro.TelefonoResidenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefonoResidenzaNull() {
                this[this.tableViewRegistro.TelefonoResidenzaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndirizzoStudioNull() {
                return this.IsNull(this.tableViewRegistro.IndirizzoStudioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndirizzoStudioNull() {
                this[this.tableViewRegistro.IndirizzoStudioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapStudioNull() {
                return this.IsNull(this.tableViewRegistro.CapStudioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapStudioNull() {
                this[this.tableViewRegistro.CapStudioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComuneStudioNull() {
                return this.IsNull(this.tableViewRegistro.ComuneStudioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComuneStudioNull() {
                this[this.tableViewRegistro.ComuneStudioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefonoStudioNull() {
                return this.IsNull(this.tableViewRegistro.TelefonoStudioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefonoStudioNull() {
                this[this.tableViewRegistro.TelefonoStudioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIndirizzoPostaleNull() {
                return this.IsNull(this.tableViewRegistro.IndirizzoPostaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIndirizzoPostaleNull() {
                this[this.tableViewRegistro.IndirizzoPostaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCapPostaleNull() {
                return this.IsNull(this.tableViewRegistro.CapPostaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCapPostaleNull() {
                this[this.tableViewRegistro.CapPostaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsComunePostaleNull() {
                return this.IsNull(this.tableViewRegistro.ComunePostaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetComunePostaleNull() {
                this[this.tableViewRegistro.ComunePostaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTelefonoPostaleNull() {
                return this.IsNull(this.tableViewRegistro.TelefonoPostaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTelefonoPostaleNull() {
                this[this.tableViewRegistro.TelefonoPostaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataInizioTirocinioNull() {
                return this.IsNull(this.tableViewRegistro.DataInizioTirocinioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataInizioTirocinioNull() {
                this[this.tableViewRegistro.DataInizioTirocinioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataFineTirocinioNull() {
                return this.IsNull(this.tableViewRegistro.DataFineTirocinioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDataFineTirocinioNull() {
                this[this.tableViewRegistro.DataFineTirocinioColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// GGPratica is the only nullable int column, and this pair is how to tell an absent
            /// value from zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGGPraticaNull() {
                return this.IsNull(this.tableViewRegistro.GGPraticaColumn);
            }
            
            /// <summary>
            /// GGPratica is read-only, so this write is limited to detached rows like the other
            /// read-only setters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGGPraticaNull() {
                this[this.tableViewRegistro.GGPraticaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The helper names keep the lower-case column name, hence IsemailNull and
            /// SetemailNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsemailNull() {
                return this.IsNull(this.tableViewRegistro.emailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetemailNull() {
                this[this.tableViewRegistro.emailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelazioniNull() {
                return this.IsNull(this.tableViewRegistro.RelazioniColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRelazioniNull() {
                this[this.tableViewRegistro.RelazioniColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSospensioniNull() {
                return this.IsNull(this.tableViewRegistro.SospensioniColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSospensioniNull() {
                this[this.tableViewRegistro.SospensioniColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Cumuli is the last column. Each nullable column from Cognome onward has an Is and
            /// Set pair, and the four non-null columns have none.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCumuliNull() {
                return this.IsNull(this.tableViewRegistro.CumuliColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCumuliNull() {
                this[this.tableViewRegistro.CumuliColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ViewRegistroRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// The typed row the event refers to, captured at construction. The class exposes no
            /// setters, so it does not change afterwards.
            /// </summary>
            private ViewRegistroRow eventRow;
            
            /// <summary>
            /// The DataRowAction from the underlying DataTable event, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Created by the table's OnRow overrides with the row already cast to ViewRegistroRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRegistroRowChangeEvent(ViewRegistroRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ViewRegistroRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591

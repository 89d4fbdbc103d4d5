#pragma warning disable 1591

namespace RenviFen {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("ControlloContributivoIscritti")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class ControlloContributivoIscritti : global::System.Data.DataSet {
        
        private DtControlloDataTable tableDtControllo;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public ControlloContributivoIscritti() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected ControlloContributivoIscritti(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["DtControllo"] != null)) {
                    base.Tables.Add(new DtControlloDataTable(ds.Tables["DtControllo"]));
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
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public DtControlloDataTable DtControllo {
            get {
                return this.tableDtControllo;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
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

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override global::System.Data.DataSet Clone() {
            ControlloContributivoIscritti cln = ((ControlloContributivoIscritti)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["DtControllo"] != null)) {
                    base.Tables.Add(new DtControlloDataTable(ds.Tables["DtControllo"]));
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
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        internal void InitVars(bool initTable) {
            this.tableDtControllo = ((DtControlloDataTable)(base.Tables["DtControllo"]));
            if ((initTable == true)) {
                if ((this.tableDtControllo != null)) {
                    this.tableDtControllo.InitVars();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "ControlloContributivoIscritti";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ControlloContributivoIscritti.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableDtControllo = new DtControlloDataTable();
            base.Tables.Add(this.tableDtControllo);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private bool ShouldSerializeDtControllo() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            ControlloContributivoIscritti ds = new ControlloContributivoIscritti();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class DtControlloDataTable : global::System.Data.TypedTableBase<DtControlloRow> {
            
            private global::System.Data.DataColumn columnMatricola;
            
            private global::System.Data.DataColumn columnAnno;
            
            private global::System.Data.DataColumn columnPosizioneContabile;
            
            private global::System.Data.DataColumn columnNote;
            
            private global::System.Data.DataColumn columnContributoDovuto;
            
            private global::System.Data.DataColumn columnContributoVersato;
            
            private global::System.Data.DataColumn columnContributoDaPagare;
            
            private global::System.Data.DataColumn columnMoraAccertata;
            
            private global::System.Data.DataColumn columnMoraVersata;
            
            private global::System.Data.DataColumn columnMoraDaPagare;
            
            private global::System.Data.DataColumn columnContributoRuoliEmessi;
            
            private global::System.Data.DataColumn columnContributoSgravi;
            
            private global::System.Data.DataColumn columnContributoDiscarichi;
            
            private global::System.Data.DataColumn columnContributoRimborsiEsattoriali;
            
            private global::System.Data.DataColumn columnContributoVersamentiEsattoriali;
            
            private global::System.Data.DataColumn columnMoraRuoliEmessi;
            
            private global::System.Data.DataColumn columnMoraSgravi;
            
            private global::System.Data.DataColumn columnMoraDiscarichi;
            
            private global::System.Data.DataColumn columnMoraRimborsiEsattoriali;
            
            private global::System.Data.DataColumn columnMoraVersamentiEsattoriali;
            
            private global::System.Data.DataColumn columnContributoVersamentiDiretti;
            
            private global::System.Data.DataColumn columnContributoRimborsiDiretti;
            
            private global::System.Data.DataColumn columnMoraVersamentiDiretti;
            
            private global::System.Data.DataColumn columnMoraRimborsiDiretti;
            
            private global::System.Data.DataColumn columnStato;
            
            private global::System.Data.DataColumn columnStatoMora;
            
            private global::System.Data.DataColumn columnTipoPosizioneGiuridica;
            
            private global::System.Data.DataColumn columnCognome;
            
            private global::System.Data.DataColumn columnNome;
            
            private global::System.Data.DataColumn columnIndirizzoResidenza;
            
            private global::System.Data.DataColumn columnIndirizzoPostale;
            
            private global::System.Data.DataColumn columnemail;
            
            private global::System.Data.DataColumn columnpec;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DtControlloDataTable() {
                this.TableName = "DtControllo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal DtControlloDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected DtControlloDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MatricolaColumn {
                get {
                    return this.columnMatricola;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn AnnoColumn {
                get {
                    return this.columnAnno;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn PosizioneContabileColumn {
                get {
                    return this.columnPosizioneContabile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NoteColumn {
                get {
                    return this.columnNote;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoDovutoColumn {
                get {
                    return this.columnContributoDovuto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoVersatoColumn {
                get {
                    return this.columnContributoVersato;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoDaPagareColumn {
                get {
                    return this.columnContributoDaPagare;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraAccertataColumn {
                get {
                    return this.columnMoraAccertata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraVersataColumn {
                get {
                    return this.columnMoraVersata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraDaPagareColumn {
                get {
                    return this.columnMoraDaPagare;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoRuoliEmessiColumn {
                get {
                    return this.columnContributoRuoliEmessi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoSgraviColumn {
                get {
                    return this.columnContributoSgravi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoDiscarichiColumn {
                get {
                    return this.columnContributoDiscarichi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoRimborsiEsattorialiColumn {
                get {
                    return this.columnContributoRimborsiEsattoriali;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoVersamentiEsattorialiColumn {
                get {
                    return this.columnContributoVersamentiEsattoriali;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraRuoliEmessiColumn {
                get {
                    return this.columnMoraRuoliEmessi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraSgraviColumn {
                get {
                    return this.columnMoraSgravi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraDiscarichiColumn {
                get {
                    return this.columnMoraDiscarichi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraRimborsiEsattorialiColumn {
                get {
                    return this.columnMoraRimborsiEsattoriali;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraVersamentiEsattorialiColumn {
                get {
                    return this.columnMoraVersamentiEsattoriali;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoVersamentiDirettiColumn {
                get {
                    return this.columnContributoVersamentiDiretti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn ContributoRimborsiDirettiColumn {
                get {
                    return this.columnContributoRimborsiDiretti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraVersamentiDirettiColumn {
                get {
                    return this.columnMoraVersamentiDiretti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn MoraRimborsiDirettiColumn {
                get {
                    return this.columnMoraRimborsiDiretti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn StatoColumn {
                get {
                    return this.columnStato;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn StatoMoraColumn {
                get {
                    return this.columnStatoMora;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn TipoPosizioneGiuridicaColumn {
                get {
                    return this.columnTipoPosizioneGiuridica;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn CognomeColumn {
                get {
                    return this.columnCognome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn NomeColumn {
                get {
                    return this.columnNome;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IndirizzoResidenzaColumn {
                get {
                    return this.columnIndirizzoResidenza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn IndirizzoPostaleColumn {
                get {
                    return this.columnIndirizzoPostale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataColumn pecColumn {
                get {
                    return this.columnpec;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DtControlloRow this[int index] {
                get {
                    return ((DtControlloRow)(this.Rows[index]));
                }
            }
            
            public event DtControlloRowChangeEventHandler DtControlloRowChanging;
            
            public event DtControlloRowChangeEventHandler DtControlloRowChanged;
            
            public event DtControlloRowChangeEventHandler DtControlloRowDeleting;
            
            public event DtControlloRowChangeEventHandler DtControlloRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void AddDtControlloRow(DtControlloRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DtControlloRow AddDtControlloRow(int Matricola, short Anno, string PosizioneContabile, string Note, double ContributoDovuto, double ContributoVersato, double ContributoDaPagare, double MoraAccertata, double MoraVersata, double MoraDaPagare, double ContributoRuoliEmessi, double ContributoSgravi, double ContributoDiscarichi, double ContributoRimborsiEsattoriali, double ContributoVersamentiEsattoriali, double MoraRuoliEmessi, double MoraSgravi, double MoraDiscarichi, double MoraRimborsiEsattoriali, double MoraVersamentiEsattoriali, double ContributoVersamentiDiretti, double ContributoRimborsiDiretti, double MoraVersamentiDiretti, double MoraRimborsiDiretti, short Stato, short StatoMora, string TipoPosizioneGiuridica, string Cognome, string Nome, string IndirizzoResidenza, string IndirizzoPostale, string email, string pec) {
                DtControlloRow rowDtControlloRow = ((DtControlloRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Matricola,
                        Anno,
                        PosizioneContabile,
                        Note,
                        ContributoDovuto,
                        ContributoVersato,
                        ContributoDaPagare,
                        MoraAccertata,
                        MoraVersata,
                        MoraDaPagare,
                        ContributoRuoliEmessi,
                        ContributoSgravi,
                        ContributoDiscarichi,
                        ContributoRimborsiEsattoriali,
                        ContributoVersamentiEsattoriali,
                        MoraRuoliEmessi,
                        MoraSgravi,
                        MoraDiscarichi,
                        MoraRimborsiEsattoriali,
                        MoraVersamentiEsattoriali,
                        ContributoVersamentiDiretti,
                        ContributoRimborsiDiretti,
                        MoraVersamentiDiretti,
                        MoraRimborsiDiretti,
                        Stato,
                        StatoMora,
                        TipoPosizioneGiuridica,
                        Cognome,
                        Nome,
                        IndirizzoResidenza,
                        IndirizzoPostale,
                        email,
                        pec};
                rowDtControlloRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowDtControlloRow);
                return rowDtControlloRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DtControlloRow FindByMatricolaAnno(int Matricola, short Anno) {
                return ((DtControlloRow)(this.Rows.Find(new object[] {
                            Matricola,
                            Anno})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public override global::System.Data.DataTable Clone() {
                DtControlloDataTable cln = ((DtControlloDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DtControlloDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal void InitVars() {
                this.columnMatricola = base.Columns["Matricola"];
                this.columnAnno = base.Columns["Anno"];
                this.columnPosizioneContabile = base.Columns["PosizioneContabile"];
                this.columnNote = base.Columns["Note"];
                this.columnContributoDovuto = base.Columns["ContributoDovuto"];
                this.columnContributoVersato = base.Columns["ContributoVersato"];
                this.columnContributoDaPagare = base.Columns["ContributoDaPagare"];
                this.columnMoraAccertata = base.Columns["MoraAccertata"];
                this.columnMoraVersata = base.Columns["MoraVersata"];
                this.columnMoraDaPagare = base.Columns["MoraDaPagare"];
                this.columnContributoRuoliEmessi = base.Columns["ContributoRuoliEmessi"];
                this.columnContributoSgravi = base.Columns["ContributoSgravi"];
                this.columnContributoDiscarichi = base.Columns["ContributoDiscarichi"];
                this.columnContributoRimborsiEsattoriali = base.Columns["ContributoRimborsiEsattoriali"];
                this.columnContributoVersamentiEsattoriali = base.Columns["ContributoVersamentiEsattoriali"];
                this.columnMoraRuoliEmessi = base.Columns["MoraRuoliEmessi"];
                this.columnMoraSgravi = base.Columns["MoraSgravi"];
                this.columnMoraDiscarichi = base.Columns["MoraDiscarichi"];
                this.columnMoraRimborsiEsattoriali = base.Columns["MoraRimborsiEsattoriali"];
                this.columnMoraVersamentiEsattoriali = base.Columns["MoraVersamentiEsattoriali"];
                this.columnContributoVersamentiDiretti = base.Columns["ContributoVersamentiDiretti"];
                this.columnContributoRimborsiDiretti = base.Columns["ContributoRimborsiDiretti"];
                this.columnMoraVersamentiDiretti = base.Columns["MoraVersamentiDiretti"];
                this.columnMoraRimborsiDiretti = base.Columns["MoraRimborsiDiretti"];
                this.columnStato = base.Columns["Stato"];
                this.columnStatoMora = base.Columns["StatoMora"];
                this.columnTipoPosizioneGiuridica = base.Columns["TipoPosizioneGiuridica"];
                this.columnCognome = base.Columns["Cognome"];
                this.columnNome = base.Columns["Nome"];
                this.columnIndirizzoResidenza = base.Columns["IndirizzoResidenza"];
                this.columnIndirizzoPostale = base.Columns["IndirizzoPostale"];
                this.columnemail = base.Columns["email"];
                this.columnpec = base.Columns["pec"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            private void InitClass() {
                this.columnMatricola = new global::System.Data.DataColumn("Matricola", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMatricola);
                this.columnAnno = new global::System.Data.DataColumn("Anno", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnno);
                this.columnPosizioneContabile = new global::System.Data.DataColumn("PosizioneContabile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPosizioneContabile);
                this.columnNote = new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNote);
                this.columnContributoDovuto = new global::System.Data.DataColumn("ContributoDovuto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoDovuto);
                this.columnContributoVersato = new global::System.Data.DataColumn("ContributoVersato", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoVersato);
                this.columnContributoDaPagare = new global::System.Data.DataColumn("ContributoDaPagare", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoDaPagare);
                this.columnMoraAccertata = new global::System.Data.DataColumn("MoraAccertata", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraAccertata);
                this.columnMoraVersata = new global::System.Data.DataColumn("MoraVersata", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraVersata);
                this.columnMoraDaPagare = new global::System.Data.DataColumn("MoraDaPagare", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraDaPagare);
                this.columnContributoRuoliEmessi = new global::System.Data.DataColumn("ContributoRuoliEmessi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoRuoliEmessi);
                this.columnContributoSgravi = new global::System.Data.DataColumn("ContributoSgravi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoSgravi);
                this.columnContributoDiscarichi = new global::System.Data.DataColumn("ContributoDiscarichi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoDiscarichi);
                this.columnContributoRimborsiEsattoriali = new global::System.Data.DataColumn("ContributoRimborsiEsattoriali", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoRimborsiEsattoriali);
                this.columnContributoVersamentiEsattoriali = new global::System.Data.DataColumn("ContributoVersamentiEsattoriali", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoVersamentiEsattoriali);
                this.columnMoraRuoliEmessi = new global::System.Data.DataColumn("MoraRuoliEmessi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraRuoliEmessi);
                this.columnMoraSgravi = new global::System.Data.DataColumn("MoraSgravi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraSgravi);
                this.columnMoraDiscarichi = new global::System.Data.DataColumn("MoraDiscarichi", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraDiscarichi);
                this.columnMoraRimborsiEsattoriali = new global::System.Data.DataColumn("MoraRimborsiEsattoriali", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraRimborsiEsattoriali);
                this.columnMoraVersamentiEsattoriali = new global::System.Data.DataColumn("MoraVersamentiEsattoriali", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraVersamentiEsattoriali);
                this.columnContributoVersamentiDiretti = new global::System.Data.DataColumn("ContributoVersamentiDiretti", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoVersamentiDiretti);
                this.columnContributoRimborsiDiretti = new global::System.Data.DataColumn("ContributoRimborsiDiretti", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnContributoRimborsiDiretti);
                this.columnMoraVersamentiDiretti = new global::System.Data.DataColumn("MoraVersamentiDiretti", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraVersamentiDiretti);
                this.columnMoraRimborsiDiretti = new global::System.Data.DataColumn("MoraRimborsiDiretti", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMoraRimborsiDiretti);
                this.columnStato = new global::System.Data.DataColumn("Stato", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStato);
                this.columnStatoMora = new global::System.Data.DataColumn("StatoMora", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatoMora);
                this.columnTipoPosizioneGiuridica = new global::System.Data.DataColumn("TipoPosizioneGiuridica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipoPosizioneGiuridica);
                this.columnCognome = new global::System.Data.DataColumn("Cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCognome);
                this.columnNome = new global::System.Data.DataColumn("Nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNome);
                this.columnIndirizzoResidenza = new global::System.Data.DataColumn("IndirizzoResidenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzoResidenza);
                this.columnIndirizzoPostale = new global::System.Data.DataColumn("IndirizzoPostale", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIndirizzoPostale);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columnpec = new global::System.Data.DataColumn("pec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpec);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("DtControlloKey1", new global::System.Data.DataColumn[] {
                                this.columnMatricola,
                                this.columnAnno}, true));
                this.columnMatricola.AllowDBNull = false;
                this.columnAnno.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DtControlloRow NewDtControlloRow() {
                return ((DtControlloRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DtControlloRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override global::System.Type GetRowType() {
                return typeof(DtControlloRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.DtControlloRowChanged != null)) {
                    this.DtControlloRowChanged(this, new DtControlloRowChangeEvent(((DtControlloRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.DtControlloRowChanging != null)) {
                    this.DtControlloRowChanging(this, new DtControlloRowChangeEvent(((DtControlloRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.DtControlloRowDeleted != null)) {
                    this.DtControlloRowDeleted(this, new DtControlloRowChangeEvent(((DtControlloRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.DtControlloRowDeleting != null)) {
                    this.DtControlloRowDeleting(this, new DtControlloRowChangeEvent(((DtControlloRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveDtControlloRow(DtControlloRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ControlloContributivoIscritti ds = new ControlloContributivoIscritti();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "DtControlloDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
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
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DtControlloRow : global::System.Data.DataRow {
            
            private DtControlloDataTable tableDtControllo;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal DtControlloRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDtControllo = ((DtControlloDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Matricola {
                get {
                    return ((int)(this[this.tableDtControllo.MatricolaColumn]));
                }
                set {
                    this[this.tableDtControllo.MatricolaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short Anno {
                get {
                    return ((short)(this[this.tableDtControllo.AnnoColumn]));
                }
                set {
                    this[this.tableDtControllo.AnnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string PosizioneContabile {
                get {
                    try {
                        return ((string)(this[this.tableDtControllo.PosizioneContabileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PosizioneContabile\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.PosizioneContabileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Note {
                get {
                    try {
                        return ((string)(this[this.tableDtControllo.NoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.NoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoDovuto {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoDovutoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoDovuto\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoDovutoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoVersato {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoVersatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoVersato\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoVersatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoDaPagare {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoDaPagareColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoDaPagare\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoDaPagareColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraAccertata {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraAccertataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraAccertata\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraAccertataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraVersata {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraVersataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraVersata\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraVersataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraDaPagare {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraDaPagareColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraDaPagare\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraDaPagareColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoRuoliEmessi {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoRuoliEmessiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoRuoliEmessi\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoRuoliEmessiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoSgravi {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoSgraviColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoSgravi\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoSgraviColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoDiscarichi {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoDiscarichiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoDiscarichi\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoDiscarichiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoRimborsiEsattoriali {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoRimborsiEsattorialiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoRimborsiEsattoriali\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoRimborsiEsattorialiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoVersamentiEsattoriali {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoVersamentiEsattorialiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoVersamentiEsattoriali\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoVersamentiEsattorialiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraRuoliEmessi {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraRuoliEmessiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraRuoliEmessi\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraRuoliEmessiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraSgravi {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraSgraviColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraSgravi\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraSgraviColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraDiscarichi {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraDiscarichiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraDiscarichi\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraDiscarichiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraRimborsiEsattoriali {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraRimborsiEsattorialiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraRimborsiEsattoriali\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraRimborsiEsattorialiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraVersamentiEsattoriali {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraVersamentiEsattorialiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraVersamentiEsattoriali\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraVersamentiEsattorialiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoVersamentiDiretti {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoVersamentiDirettiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoVersamentiDiretti\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoVersamentiDirettiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double ContributoRimborsiDiretti {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.ContributoRimborsiDirettiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContributoRimborsiDiretti\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.ContributoRimborsiDirettiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraVersamentiDiretti {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraVersamentiDirettiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraVersamentiDiretti\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraVersamentiDirettiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public double MoraRimborsiDiretti {
                get {
                    try {
                        return ((double)(this[this.tableDtControllo.MoraRimborsiDirettiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MoraRimborsiDiretti\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.MoraRimborsiDirettiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short Stato {
                get {
                    try {
                        return ((short)(this[this.tableDtControllo.StatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stato\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.StatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short StatoMora {
                get {
                    try {
                        return ((short)(this[this.tableDtControllo.StatoMoraColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatoMora\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.StatoMoraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string TipoPosizioneGiuridica {
                get {
                    try {
                        return ((string)(this[this.tableDtControllo.TipoPosizioneGiuridicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TipoPosizioneGiuridica\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.TipoPosizioneGiuridicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Cognome {
                get {
                    try {
                        return ((string)(this[this.tableDtControllo.CognomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cognome\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.CognomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Nome {
                get {
                    try {
                        return ((string)(this[this.tableDtControllo.NomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nome\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.NomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string IndirizzoResidenza {
                get {
                    try {
                        return ((string)(this[this.tableDtControllo.IndirizzoResidenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndirizzoResidenza\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.IndirizzoResidenzaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string IndirizzoPostale {
                get {
                    try {
                        return ((string)(this[this.tableDtControllo.IndirizzoPostaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IndirizzoPostale\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.IndirizzoPostaleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string email {
                get {
                    try {
                        return ((string)(this[this.tableDtControllo.emailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'email\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.emailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string pec {
                get {
                    try {
                        return ((string)(this[this.tableDtControllo.pecColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pec\' in table \'DtControllo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDtControllo.pecColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPosizioneContabileNull() {
                return this.IsNull(this.tableDtControllo.PosizioneContabileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPosizioneContabileNull() {
                this[this.tableDtControllo.PosizioneContabileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNoteNull() {
                return this.IsNull(this.tableDtControllo.NoteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNoteNull() {
                this[this.tableDtControllo.NoteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoDovutoNull() {
                return this.IsNull(this.tableDtControllo.ContributoDovutoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoDovutoNull() {
                this[this.tableDtControllo.ContributoDovutoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoVersatoNull() {
                return this.IsNull(this.tableDtControllo.ContributoVersatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoVersatoNull() {
                this[this.tableDtControllo.ContributoVersatoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoDaPagareNull() {
                return this.IsNull(this.tableDtControllo.ContributoDaPagareColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoDaPagareNull() {
                this[this.tableDtControllo.ContributoDaPagareColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraAccertataNull() {
                return this.IsNull(this.tableDtControllo.MoraAccertataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraAccertataNull() {
                this[this.tableDtControllo.MoraAccertataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraVersataNull() {
                return this.IsNull(this.tableDtControllo.MoraVersataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraVersataNull() {
                this[this.tableDtControllo.MoraVersataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraDaPagareNull() {
                return this.IsNull(this.tableDtControllo.MoraDaPagareColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraDaPagareNull() {
                this[this.tableDtControllo.MoraDaPagareColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoRuoliEmessiNull() {
                return this.IsNull(this.tableDtControllo.ContributoRuoliEmessiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoRuoliEmessiNull() {
                this[this.tableDtControllo.ContributoRuoliEmessiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoSgraviNull() {
                return this.IsNull(this.tableDtControllo.ContributoSgraviColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoSgraviNull() {
                this[this.tableDtControllo.ContributoSgraviColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoDiscarichiNull() {
                return this.IsNull(this.tableDtControllo.ContributoDiscarichiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoDiscarichiNull() {
                this[this.tableDtControllo.ContributoDiscarichiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoRimborsiEsattorialiNull() {
                return this.IsNull(this.tableDtControllo.ContributoRimborsiEsattorialiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoRimborsiEsattorialiNull() {
                this[this.tableDtControllo.ContributoRimborsiEsattorialiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoVersamentiEsattorialiNull() {
                return this.IsNull(this.tableDtControllo.ContributoVersamentiEsattorialiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoVersamentiEsattorialiNull() {
                this[this.tableDtControllo.ContributoVersamentiEsattorialiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraRuoliEmessiNull() {
                return this.IsNull(this.tableDtControllo.MoraRuoliEmessiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraRuoliEmessiNull() {
                this[this.tableDtControllo.MoraRuoliEmessiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraSgraviNull() {
                return this.IsNull(this.tableDtControllo.MoraSgraviColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraSgraviNull() {
                this[this.tableDtControllo.MoraSgraviColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraDiscarichiNull() {
                return this.IsNull(this.tableDtControllo.MoraDiscarichiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraDiscarichiNull() {
                this[this.tableDtControllo.MoraDiscarichiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraRimborsiEsattorialiNull() {
                return this.IsNull(this.tableDtControllo.MoraRimborsiEsattorialiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraRimborsiEsattorialiNull() {
                this[this.tableDtControllo.MoraRimborsiEsattorialiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraVersamentiEsattorialiNull() {
                return this.IsNull(this.tableDtControllo.MoraVersamentiEsattorialiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraVersamentiEsattorialiNull() {
                this[this.tableDtControllo.MoraVersamentiEsattorialiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoVersamentiDirettiNull() {
                return this.IsNull(this.tableDtControllo.ContributoVersamentiDirettiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoVersamentiDirettiNull() {
                this[this.tableDtControllo.ContributoVersamentiDirettiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsContributoRimborsiDirettiNull() {
                return this.IsNull(this.tableDtControllo.ContributoRimborsiDirettiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetContributoRimborsiDirettiNull() {
                this[this.tableDtControllo.ContributoRimborsiDirettiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraVersamentiDirettiNull() {
                return this.IsNull(this.tableDtControllo.MoraVersamentiDirettiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraVersamentiDirettiNull() {
                this[this.tableDtControllo.MoraVersamentiDirettiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMoraRimborsiDirettiNull() {
                return this.IsNull(this.tableDtControllo.MoraRimborsiDirettiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMoraRimborsiDirettiNull() {
                this[this.tableDtControllo.MoraRimborsiDirettiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStatoNull() {
                return this.IsNull(this.tableDtControllo.StatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetStatoNull() {
                this[this.tableDtControllo.StatoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStatoMoraNull() {
                return this.IsNull(this.tableDtControllo.StatoMoraColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetStatoMoraNull() {
                this[this.tableDtControllo.StatoMoraColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsTipoPosizioneGiuridicaNull() {
                return this.IsNull(this.tableDtControllo.TipoPosizioneGiuridicaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetTipoPosizioneGiuridicaNull() {
                this[this.tableDtControllo.TipoPosizioneGiuridicaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCognomeNull() {
                return this.IsNull(this.tableDtControllo.CognomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCognomeNull() {
                this[this.tableDtControllo.CognomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNomeNull() {
                return this.IsNull(this.tableDtControllo.NomeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNomeNull() {
                this[this.tableDtControllo.NomeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIndirizzoResidenzaNull() {
                return this.IsNull(this.tableDtControllo.IndirizzoResidenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIndirizzoResidenzaNull() {
                this[this.tableDtControllo.IndirizzoResidenzaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIndirizzoPostaleNull() {
                return this.IsNull(this.tableDtControllo.IndirizzoPostaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIndirizzoPostaleNull() {
                this[this.tableDtControllo.IndirizzoPostaleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsemailNull() {
                return this.IsNull(this.tableDtControllo.emailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetemailNull() {
                this[this.tableDtControllo.emailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IspecNull() {
                return this.IsNull(this.tableDtControllo.pecColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetpecNull() {
                this[this.tableDtControllo.pecColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DtControlloRowChangeEvent : global::System.EventArgs {
            
            private DtControlloRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DtControlloRowChangeEvent(DtControlloRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public DtControlloRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void DtControlloRowChangeEventHandler(object sender, DtControlloRowChangeEvent e);
    }
}

#pragma warning restore 1591

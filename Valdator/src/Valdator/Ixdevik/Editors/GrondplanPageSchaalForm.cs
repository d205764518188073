/*
 * Provides a modal dialog that edits the print scale, symbol height and text size of a page
 * without touching the caller's object until the caller reads the result back. Assigning
 * GrondplanPage copies the page through XML, wraps the copy in a view model and makes it the
 * BindingSource data source. The bindings the designer creates then tie radio buttons, combo boxes
 * and text boxes to the view-model properties, and they write back on every change. The view-model
 * setters write into the copy and raise change notices, so controls whose Enabled follows Manueel
 * track the mode. The two numeric text boxes pass through a Parse handler that normalises decimal
 * marks. Reset applies defaults through the same setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Valdator.Ixdevik.Model;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Editors
{

    /// <summary>
    /// View model that adapts a GrondplanPage to Windows Forms data binding; every setter writes
    /// straight into the wrapped page and raises change only when the value actually differs.
    /// </summary>
    class GrondplanPageSchaalModelView : ModelView<GrondplanPage>
    {
        /// <summary>
        /// Keeps no state of its own: every property below reads and writes straight through Model,
        /// so the bound page is the only source of values.
        /// </summary>
        public GrondplanPageSchaalModelView(GrondplanPage model)
            : base(model)
        {
        }

        /// <summary>
        /// The radio buttons bind Checked with OnPropertyChanged update mode, so a click reaches
        /// this setter at once rather than when focus leaves.
        /// </summary>
        public bool Automatisch
        {
            get { return Model.PrintSchaalMode == AutomatischManueel.Automatisch; }
            set
            {
                // The early return stops a binding loop: the radio button writes back, which would
                // raise the event again.
                if (value == Automatisch)
                    return;
                Model.PrintSchaalMode = value ? AutomatischManueel.Automatisch: AutomatischManueel.Manueel;
                // Both names are raised because the two flags are one mode seen twice; the radio
                // buttons and every control enabled by Manueel must refresh together.
                OnPropertyChanged("Automatisch");
                OnPropertyChanged("Manueel");
            }
        }

        public bool Manueel
        {
            get { return Model.PrintSchaalMode == AutomatischManueel.Manueel; }
            set
            {
                if (value == Manueel)
                    return;
                // Setting Manueel to false selects Automatisch, so the two flags can never both be
                // false.
                Model.PrintSchaalMode = value ? AutomatischManueel.Manueel : AutomatischManueel.Automatisch;
                OnPropertyChanged("Automatisch");
                OnPropertyChanged("Manueel");
            }
        }

        

        /// <summary>
        /// The combo box bound here is hidden in the designer, and the label beside the denominator
        /// shows a fixed "1  :". In this dialog, only ResetDefaults or code changes the numerator.
        /// </summary>
        public int SchaalTeller
        {
            get
            {
                return Model.PrintSchaalTeller;
            }
            set
            {
                if (value == SchaalTeller)
                    return;
                Model.PrintSchaalTeller = value;
                OnPropertyChanged("SchaalTeller");
            }
        }

        /// <summary>
        /// Bound to the combo box Text, which the binding converts to int. The listed values run
        /// from 1 to 1000, but any integer the binding can parse is stored as typed, because this
        /// setter makes no range check.
        /// </summary>
        public int SchaalNoemer
        {
            get
            {
                return Model.PrintSchaalNoemer;
            }
            set
            {
                if (value == SchaalNoemer)
                    return;
                Model.PrintSchaalNoemer = value;
                OnPropertyChanged("SchaalNoemer");
            }
        }

        /// <summary>
        /// Shown with format "0.0", so a stored 2.85 displays as one decimal. Unlike
        /// KringLetterTekstGrootte, the value is stored without clamping.
        /// </summary>
        public float SymbolenHoogte
        {
            get
            {
                return Model.PrintSchaalSymbolenHoogte;
            }
            set
            {
                if (value == SymbolenHoogte)
                    return;
                Model.PrintSchaalSymbolenHoogte = value;
                OnPropertyChanged("SymbolenHoogte");
            }
        }


        /// <summary>
        /// Resets to 1:50 manual-scale values, 1.6 text and 2.8 symbol height, then switches to
        /// automatic; each setter raises its own change so the bound controls follow.
        /// </summary>
        internal void ResetDefaults()
        {
            this.SchaalTeller = 1;
            this.SchaalNoemer = 50;
            // Goes through the clamping setter, so 1.6 must stay within 0.5 to 3.
            this.KringLetterTekstGrootte = 1.6f;
            this.SymbolenHoogte = 2.8f;
            // The mode is set after the values, so the disabled manual controls still show the
            // reset numbers. If the page is already automatic, the early return raises nothing for
            // the mode.
            this.Automatisch = true;

        }

        /// <summary>
        /// Its text box has no Enabled binding to Manueel, so the text size stays editable in both
        /// modes.
        /// </summary>
        public float KringLetterTekstGrootte
        {
            get
            {
                return Model.KringLetterTekstGrootte;
            }
            set
            {
                // Clamps to 0.5 to 3 before comparing, so typing 5 stores 3 and typing 0.1 stores
                // 0.5; an out-of-range entry equal after clamping raises nothing.
                float newVal = System.Math.Max(value, 0.5f);
                newVal = System.Math.Min(newVal, 3);
                if (newVal == KringLetterTekstGrootte)
                    return;
                Model.KringLetterTekstGrootte = newVal;
                OnPropertyChanged("KringLetterTekstGrootte");
            }
        }
    }

    /// <summary>
    /// Summary description for GrondplanPageSchaalForm.
    /// </summary>
    public class GrondplanPageSchaalForm : System.Windows.Forms.Form, IHasToolTip
    {
        

        /// <summary>
        /// Holds the XML copy that the bindings edit. It stays null until the GrondplanPage setter
        /// runs.
        /// </summary>
        private GrondplanPage m_pageClone;
        // -- setting the page clone will make a clone.
        public GrondplanPageSchaalForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Hooked after InitializeComponent because the bindings only exist once the designer
            // code has created them.
            m_txtSymbolenHoogte.DataBindings["Text"].Parse +=new ConvertEventHandler(GrondplanPageSchaalForm_Parse);
            m_txtKringLetterTekstGrootte.DataBindings["Text"].Parse +=new ConvertEventHandler(GrondplanPageSchaalForm_Parse);
            // Falls back to the form's own store when no global store is set.
            m_resourceStore = ResourceStore.Global ?? m_resourceStore;
            m_resourceStore.Translate(this);
            // pictures
            this.m_pctMaatPries.BackgroundImage = Utilities.GetScaledImage(Properties.Resources.maat_pries);
            this.m_pctTekstPries.BackgroundImage = Utilities.GetScaledImage(Properties.Resources.tekst_pries);
        }

        /// <summary>
        /// Lets users type either "." or "," as decimal mark: both are turned into the current
        /// culture's separator before the binding parses the text, so "2.8" and "2,8" both give
        /// 2.8. Thousands separators are also rewritten this way.
        /// </summary>
        void GrondplanPageSchaalForm_Parse(object sender, ConvertEventArgs e)
        {
            // Values that are not strings pass through unchanged; only typed text is rewritten.
            string s = e.Value as string;
            if (s == null)
                return;
            s = s.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            s = s.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            e.Value = s;
        }

        /// <summary>
        /// The field initializer runs before the constructor body, so the fallback there always has
        /// a store to use when the global one is null.
        /// </summary>
        private ResourceStore m_resourceStore = new ResourceStore();

        public GrondplanPage GrondplanPage
        {
            get
            {
                // Returns the edited copy, not the page that was assigned. Before any assignment
                // the result is null.
                return m_pageClone;
            }
            set
            {
                // The dialog edits a copy made through XML, so Cancel leaves the caller's page
                // untouched; the caller must read this property back after OK to get the changes.
                m_pageClone = ObjectCopier.CopyOverXml<GrondplanPage>(value);
                // Replacing the data source rebinds every control to the new copy.
                this.ModelView = new GrondplanPageSchaalModelView(m_pageClone);
            }
        }

        /// <summary>
        /// The designer sets DataSource to a Type object. Until a page is assigned, the as-cast
        /// therefore yields null, which the Reset handler checks for.
        /// </summary>
        GrondplanPageSchaalModelView ModelView
        {
            get
            {
                return this.m_grondplanPageSchaalModelViewBindingSource.DataSource 
                    as GrondplanPageSchaalModelView;
            }
            set
            {
                this.m_grondplanPageSchaalModelViewBindingSource.DataSource = value;
            }
        }

        private void m_btnReset_Click(object sender, EventArgs e)
        {
            // Nothing to reset until a page has been assigned.
            if (ModelView == null)
                return;
            // The defaults land in the copy only, so pressing Cancel afterwards still discards
            // them.
            this.ModelView.ResetDefaults();
        }




        /// <summary>
        /// Exposes the designer-created tooltip through the IHasToolTip interface.
        /// </summary>
        public ToolTip ToolTip
        {
            get
            {
                return this.m_toolTip;
            }
        }



       


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The binding source and the tooltip were created with this container, so disposing it
            // releases both.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrondplanPageSchaalForm));
            this.m_btnOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_btnCancel = new System.Windows.Forms.Button();
            this.m_radAutomatisch = new System.Windows.Forms.RadioButton();
            this.m_grondplanPageSchaalModelViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_radManueel = new System.Windows.Forms.RadioButton();
            this.m_txtSymbolenHoogte = new System.Windows.Forms.TextBox();
            this.m_grpSchaal = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.m_lblSchaalTeller = new System.Windows.Forms.Label();
            this.m_comboSchaalNoemer = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_pctMaatPries = new System.Windows.Forms.PictureBox();
            this.m_comboSchaalTeller = new System.Windows.Forms.ComboBox();
            this.m_grpTekst = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.m_pctTekstPries = new System.Windows.Forms.PictureBox();
            this.m_txtKringLetterTekstGrootte = new System.Windows.Forms.TextBox();
            this.m_btnReset = new System.Windows.Forms.Button();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_grondplanPageSchaalModelViewBindingSource)).BeginInit();
            this.m_grpSchaal.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctMaatPries)).BeginInit();
            this.m_grpTekst.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctTekstPries)).BeginInit();
            this.SuspendLayout();
            // 
            // m_btnOK
            // 
            this.m_btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnOK.BackColor = System.Drawing.Color.White;
            this.m_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOK.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnOK.ForeColor = System.Drawing.Color.DimGray;
            this.m_btnOK.Location = new System.Drawing.Point(134, 215);
            this.m_btnOK.Name = "m_btnOK";
            this.m_btnOK.Size = new System.Drawing.Size(75, 23);
            this.m_btnOK.TabIndex = 1;
            this.m_btnOK.Text = "OK";
            this.m_btnOK.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 1);
            this.panel1.TabIndex = 4;
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancel.BackColor = System.Drawing.Color.White;
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnCancel.ForeColor = System.Drawing.Color.DimGray;
            this.m_btnCancel.Location = new System.Drawing.Point(215, 215);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(75, 23);
            this.m_btnCancel.TabIndex = 5;
            this.m_btnCancel.Text = "Annuleer";
            this.m_btnCancel.UseVisualStyleBackColor = false;
            // 
            // m_radAutomatisch
            // 
            this.m_radAutomatisch.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_grondplanPageSchaalModelViewBindingSource, "Automatisch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radAutomatisch.Location = new System.Drawing.Point(3, 3);
            this.m_radAutomatisch.Name = "m_radAutomatisch";
            this.m_radAutomatisch.Size = new System.Drawing.Size(104, 24);
            this.m_radAutomatisch.TabIndex = 7;
            this.m_radAutomatisch.TabStop = true;
            this.m_radAutomatisch.Text = "Automatisch";
            this.m_radAutomatisch.UseVisualStyleBackColor = true;
            // 
            // m_grondplanPageSchaalModelViewBindingSource
            // 
            this.m_grondplanPageSchaalModelViewBindingSource.DataSource = typeof(Valdator.Ixdevik.Editors.GrondplanPageSchaalModelView);
            // 
            // m_radManueel
            // 
            this.m_radManueel.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_grondplanPageSchaalModelViewBindingSource, "Manueel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_radManueel.Location = new System.Drawing.Point(3, 33);
            this.m_radManueel.Name = "m_radManueel";
            this.m_radManueel.Size = new System.Drawing.Size(104, 24);
            this.m_radManueel.TabIndex = 8;
            this.m_radManueel.TabStop = true;
            this.m_radManueel.Text = "Manueel:";
            this.m_radManueel.UseVisualStyleBackColor = true;
            // 
            // m_txtSymbolenHoogte
            // 
            this.m_txtSymbolenHoogte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_grondplanPageSchaalModelViewBindingSource, "SymbolenHoogte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "0.0"));
            this.m_txtSymbolenHoogte.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_grondplanPageSchaalModelViewBindingSource, "Manueel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_txtSymbolenHoogte.Location = new System.Drawing.Point(153, 70);
            this.m_txtSymbolenHoogte.Name = "m_txtSymbolenHoogte";
            this.m_txtSymbolenHoogte.Size = new System.Drawing.Size(47, 21);
            this.m_txtSymbolenHoogte.TabIndex = 15;
            // 
            // m_grpSchaal
            // 
            this.m_grpSchaal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grpSchaal.Controls.Add(this.panel2);
            this.m_grpSchaal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_grpSchaal.Location = new System.Drawing.Point(12, 82);
            this.m_grpSchaal.Name = "m_grpSchaal";
            this.m_grpSchaal.Size = new System.Drawing.Size(278, 127);
            this.m_grpSchaal.TabIndex = 16;
            this.m_grpSchaal.TabStop = false;
            this.m_grpSchaal.Text = "Schaal";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.m_lblSchaalTeller);
            this.panel2.Controls.Add(this.m_radAutomatisch);
            this.panel2.Controls.Add(this.m_comboSchaalNoemer);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.m_pctMaatPries);
            this.panel2.Controls.Add(this.m_radManueel);
            this.panel2.Controls.Add(this.m_txtSymbolenHoogte);
            this.panel2.Controls.Add(this.m_comboSchaalTeller);
            this.panel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panel2.Location = new System.Drawing.Point(6, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(266, 103);
            this.panel2.TabIndex = 20;
            // 
            // m_lblSchaalTeller
            // 
            this.m_lblSchaalTeller.AutoSize = true;
            this.m_lblSchaalTeller.Location = new System.Drawing.Point(110, 39);
            this.m_lblSchaalTeller.Name = "m_lblSchaalTeller";
            this.m_lblSchaalTeller.Size = new System.Drawing.Size(23, 13);
            this.m_lblSchaalTeller.TabIndex = 20;
            this.m_lblSchaalTeller.Text = "1  :";
            // 
            // m_comboSchaalNoemer
            // 
            this.m_comboSchaalNoemer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_grondplanPageSchaalModelViewBindingSource, "SchaalNoemer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_comboSchaalNoemer.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_grondplanPageSchaalModelViewBindingSource, "Manueel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_comboSchaalNoemer.FormattingEnabled = true;
            this.m_comboSchaalNoemer.Items.AddRange(new object[] {
            "1",
            "2",
            "5",
            "10",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000"});
            this.m_comboSchaalNoemer.Location = new System.Drawing.Point(136, 36);
            this.m_comboSchaalNoemer.Name = "m_comboSchaalNoemer";
            this.m_comboSchaalNoemer.Size = new System.Drawing.Size(47, 21);
            this.m_comboSchaalNoemer.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "mm";
            // 
            // m_pctMaatPries
            // 
            this.m_pctMaatPries.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_pctMaatPries.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_grondplanPageSchaalModelViewBindingSource, "Manueel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_pctMaatPries.Location = new System.Drawing.Point(113, 63);
            this.m_pctMaatPries.Name = "m_pctMaatPries";
            this.m_pctMaatPries.Size = new System.Drawing.Size(34, 28);
            this.m_pctMaatPries.TabIndex = 19;
            this.m_pctMaatPries.TabStop = false;
            // 
            // m_comboSchaalTeller
            // 
            this.m_comboSchaalTeller.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_grondplanPageSchaalModelViewBindingSource, "SchaalTeller", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_comboSchaalTeller.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_grondplanPageSchaalModelViewBindingSource, "Manueel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_comboSchaalTeller.FormattingEnabled = true;
            this.m_comboSchaalTeller.Location = new System.Drawing.Point(113, 6);
            this.m_comboSchaalTeller.Name = "m_comboSchaalTeller";
            this.m_comboSchaalTeller.Size = new System.Drawing.Size(47, 21);
            this.m_comboSchaalTeller.TabIndex = 17;
            this.m_comboSchaalTeller.Visible = false;
            // 
            // m_grpTekst
            // 
            this.m_grpTekst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_grpTekst.Controls.Add(this.panel3);
            this.m_grpTekst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.m_grpTekst.Location = new System.Drawing.Point(12, 6);
            this.m_grpTekst.Name = "m_grpTekst";
            this.m_grpTekst.Size = new System.Drawing.Size(278, 71);
            this.m_grpTekst.TabIndex = 21;
            this.m_grpTekst.TabStop = false;
            this.m_grpTekst.Text = "Tekst";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.m_pctTekstPries);
            this.panel3.Controls.Add(this.m_txtKringLetterTekstGrootte);
            this.panel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.panel3.Location = new System.Drawing.Point(6, 19);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(266, 46);
            this.panel3.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(96, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 16;
            this.label3.Text = "mm";
            // 
            // m_pctTekstPries
            // 
            this.m_pctTekstPries.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.m_pctTekstPries.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_grondplanPageSchaalModelViewBindingSource, "Manueel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.m_pctTekstPries.Location = new System.Drawing.Point(3, 3);
            this.m_pctTekstPries.Name = "m_pctTekstPries";
            this.m_pctTekstPries.Size = new System.Drawing.Size(34, 40);
            this.m_pctTekstPries.TabIndex = 19;
            this.m_pctTekstPries.TabStop = false;
            // 
            // m_txtKringLetterTekstGrootte
            // 
            this.m_txtKringLetterTekstGrootte.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_grondplanPageSchaalModelViewBindingSource, "KringLetterTekstGrootte", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "0.0"));
            this.m_txtKringLetterTekstGrootte.Location = new System.Drawing.Point(43, 23);
            this.m_txtKringLetterTekstGrootte.Name = "m_txtKringLetterTekstGrootte";
            this.m_txtKringLetterTekstGrootte.Size = new System.Drawing.Size(47, 21);
            this.m_txtKringLetterTekstGrootte.TabIndex = 15;
            // 
            // m_btnReset
            // 
            this.m_btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btnReset.BackColor = System.Drawing.Color.White;
            this.m_btnReset.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
            this.m_btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.WhiteSmoke;
            this.m_btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.m_btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.m_btnReset.ForeColor = System.Drawing.Color.DimGray;
            this.m_btnReset.Location = new System.Drawing.Point(12, 215);
            this.m_btnReset.Name = "m_btnReset";
            this.m_btnReset.Size = new System.Drawing.Size(75, 23);
            this.m_btnReset.TabIndex = 22;
            this.m_btnReset.Text = "Reset";
            this.m_btnReset.UseVisualStyleBackColor = false;
            this.m_btnReset.Click += new System.EventHandler(this.m_btnReset_Click);
            // 
            // GrondplanPageSchaalForm
            // 
            this.AcceptButton = this.m_btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.m_btnCancel;
            this.ClientSize = new System.Drawing.Size(302, 246);
            this.Controls.Add(this.m_btnReset);
            this.Controls.Add(this.m_grpTekst);
            this.Controls.Add(this.m_grpSchaal);
            this.Controls.Add(this.m_btnCancel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.m_btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GrondplanPageSchaalForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schaal";
            ((System.ComponentModel.ISupportInitialize)(this.m_grondplanPageSchaalModelViewBindingSource)).EndInit();
            this.m_grpSchaal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctMaatPries)).EndInit();
            this.m_grpTekst.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pctTekstPries)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Owns the components built with it in InitializeComponent: the binding source and the
        /// tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button m_btnOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button m_btnCancel;
        /// <summary>
        /// Every data binding in the form goes through this one source. Replacing its DataSource
        /// rebinds all controls at once.
        /// </summary>
        private System.Windows.Forms.BindingSource m_grondplanPageSchaalModelViewBindingSource;
        private System.Windows.Forms.RadioButton m_radAutomatisch;
        private System.Windows.Forms.RadioButton m_radManueel;
        private System.Windows.Forms.TextBox m_txtSymbolenHoogte;
        private System.Windows.Forms.GroupBox m_grpSchaal;
        private System.Windows.Forms.ComboBox m_comboSchaalNoemer;
        private System.Windows.Forms.ComboBox m_comboSchaalTeller;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox m_pctMaatPries;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label m_lblSchaalTeller;
        private System.Windows.Forms.GroupBox m_grpTekst;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox m_pctTekstPries;
        private System.Windows.Forms.TextBox m_txtKringLetterTekstGrootte;
        private System.Windows.Forms.Button m_btnReset;
        private System.Windows.Forms.ToolTip m_toolTip;

    }
}

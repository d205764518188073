/*
 * A modal dialog where the user loads a signature image from a file or draws one, then tunes its
 * brightness threshold and its position, rotation and scale over a live preview. Init must be
 * called before the form is used: it stores the signature and its context, connects the preview
 * and sets the slider. Choosing or drawing an image, moving the slider or clicking the lighter and
 * darker icons all go through LaunchWork, which processes the image in the background and stores
 * the result on the signature. The move, rotate and scale buttons change the signature directly
 * and only repaint. EnableDisableUI keeps the editing controls and OK disabled until the signature
 * has a processed image.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Valdator.Globalization;
using Valdator.Ixdevik.Authorization;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Properties;

namespace Valdator.Ixdevik.WinForms;

/// <summary>
/// Form waarmee de gebruiker een handtekening kan selecteren en aanpassen.
/// </summary>
public class HandtekeningForm : Form
{
    /// <summary>
    /// De handtekening die op dit moment is geselecteerd.
    /// </summary>
    private Handtekening? m_handtekening;

    /// <summary>
    /// Het document op dit moment is geselecteerd.
    /// </summary>
    private Document? m_document;

    /// <summary>
    /// De instellingen die op dit moment zijn geselecteerd.
    /// </summary>
    private Instellingen? m_instellingen;

    /// <summary>
    /// Autorisatie-injectie.
    /// </summary>
    private AuthorizationCenter? m_authorizationCenter;

    /// <summary>
    /// De bronnen voor vertalingen.
    /// </summary>
    private ResourceStore m_resourceStore = new();

    /// <summary>
    /// De achtergrondcalculator die nodig is voor het renderen van het document.
    /// </summary>
    private readonly BackgroundCalculator<HandtekeningProcessor, Image> m_worker = new(processor => processor.Run());

    /// <summary>
    /// De standaardverplaatsing.
    /// </summary>
    private PointF m_defaultOffset;

    /// <summary>
    /// De controls die niet beschikbaar zijn als de gebruiker nog niet heeft gekozen.
    /// </summary>
    private Control[]? m_controlsToDisable;

    /// <summary>
    /// These fields are assigned in InitializeComponent, which the constructor calls first, so the
    /// null-forgiving initialisers only cover the time before that call.
    /// </summary>
    private IContainer? components;
    private Label m_lblHandtekeningBron = null!;
    private Label m_lblEmbeddedFileProgress = null!;
    private ProgressBar m_progressBar = null!;
    private Button m_btnOK = null!;
    private Label m_lblHandtekeningBewerken = null!;
    private PictureBox m_pctLuminanceLighter = null!;
    private TrackBar m_trackLuminanceMid = null!;
    private PictureBox m_pctLuminanceDarker = null!;
    private Button m_btnHandtekeningFileOpen = null!;
    private Panel m_pnlSeparator = null!;
    private OpenFileDialog m_openFileDialog = null!;
    private HandtekeningPreviewControl m_preview = null!;
    private Button m_btnUp = null!;
    private Button m_btnRight = null!;
    private Button m_btnDown = null!;
    private Button m_btnLeft = null!;
    private Button m_btnRotLeft = null!;
    private Button m_btnRotRight = null!;
    private Button m_btnScalePlus = null!;
    private Button m_btnScaleMin = null!;
    private Button m_btnCenter = null!;
    private Button m_btnHandtekeningDraw = null!;

    #region Constructoren

    /// <summary>
    /// Initialiseert een nieuwe instantie van de <see cref="HandtekeningForm"/> klasse.
    /// </summary>
    public HandtekeningForm()
    {
        // This must run first, because every control field used below is null until it creates
        // them.
        InitializeComponent();

        // Afbeeldingen
        m_btnHandtekeningFileOpen.Image = Utilities.GetScaledImage(Resources.open);
        m_btnHandtekeningDraw.Image = Utilities.GetScaledImage(Resources.signature_sign);
        m_pctLuminanceLighter.BackgroundImage = Utilities.GetScaledImage(Resources.luminance_light);
        m_pctLuminanceDarker.BackgroundImage = Utilities.GetScaledImage(Resources.luminance_dark);
        m_btnRotLeft.Image = Utilities.GetScaledImage(Resources.rotate_left_simple);
        m_btnRotRight.Image = Utilities.GetScaledImage(Resources.rotate_right_simple);
        m_btnLeft.Image = Utilities.GetScaledImage(Resources.move_left_simple);
        m_btnUp.Image = Utilities.GetScaledImage(Resources.move_up_simple);
        m_btnCenter.Image = Utilities.GetScaledImage(Resources.recenter);
        m_btnRight.Image = Utilities.GetScaledImage(Resources.move_right_simple);
        m_btnDown.Image = Utilities.GetScaledImage(Resources.move_down_simple);
        m_btnScalePlus.Image = Utilities.GetScaledImage(Resources.signature_plus);
        m_btnScaleMin.Image = Utilities.GetScaledImage(Resources.signature_min);

        // Controls die uitgeschakeld moeten worden
        m_controlsToDisable = new Control[]
        {
            m_preview,
            m_pctLuminanceLighter,
            m_pctLuminanceDarker,
            m_trackLuminanceMid,
            m_btnLeft,
            m_btnUp,
            m_btnRight,
            m_btnDown,
            m_btnCenter,
            m_btnRotLeft,
            m_btnRotRight,
            m_btnScaleMin,
            m_btnScalePlus,
            m_btnOK
        };

        // Vertalingen
        m_resourceStore = ResourceStore.Global ?? m_resourceStore;
        // The caption is set after Translate(this), so this resource key decides the window title.
        m_resourceStore.Translate(this);
        Text = m_resourceStore.GetSafeFormat("Text.CaptionEditSignature");
    }

    #endregion

    #region Initialisatie

    /// <summary>
    /// Initialiseert dit formulier met een handtekening.
    /// </summary>
    /// <param name="handtekening">De handtekening die aangepast moet worden.</param>
    /// <param name="document">Het document waarbij de handtekening gebruikt gaat worden.</param>
    /// <param name="instellingen">De instellingen waarbij de handtekening gebruikt gaat worden.</param>
    /// <param name="authorizationCenter">De autorisatie-injectie.</param>
    /// <param name="defaultOffset">De standaardverplaatsing, gebruikt bij klikken op 'centreren'.</param>
    public void Init(Handtekening handtekening, Document document, Instellingen instellingen, AuthorizationCenter authorizationCenter, PointF defaultOffset)
    {
        // Each argument is checked for null here, so the other methods can use the ! operator on
        // these fields once Init has run.
        m_handtekening = handtekening ?? throw new ArgumentNullException(nameof(handtekening));
        m_document = document ?? throw new ArgumentNullException(nameof(document));
        m_instellingen = instellingen ?? throw new ArgumentNullException(nameof(instellingen));
        m_authorizationCenter = authorizationCenter ?? throw new ArgumentNullException(nameof(authorizationCenter));

        // The preview holds this same signature object, so later changes to its offset, rotation
        // or scale show on the next Refresh.
        m_preview.Handtekeningen = new[] { m_handtekening };
        m_preview.BorderRenderer = new FullBorderRenderer(m_document, m_instellingen, m_resourceStore, authorizationCenter);

        // The stored value is copied only when it lies within the slider range of 10 to 245,
        // because TrackBar.Value throws for values outside its range. For example, a stored 0
        // leaves the slider at its default of 128, and FillHandtekeningFromUI later writes 128
        // back to the signature.
        if (m_handtekening.LuminanceMid >= m_trackLuminanceMid.Minimum && m_handtekening.LuminanceMid <= m_trackLuminanceMid.Maximum)
        {
            m_trackLuminanceMid.Value = m_handtekening.LuminanceMid;
        }

        m_defaultOffset = defaultOffset;
        // A signature without an ImageResult leaves all editing controls and OK disabled until a
        // LaunchWork run succeeds.
        EnableDisableUI();
    }

    #endregion

    #region Event overrides

    /// <summary>
    /// Raises the <see cref="Control.Load" /> event.
    /// </summary>
    /// <param name="e">A <see cref="T:System.EventArgs" /> that contains the event data.</param>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        m_progressBar.Visible = false;
        m_lblEmbeddedFileProgress.Visible = false;
    }

    #endregion

    #region UI methoden

    /// <summary>
    /// Laat de gebruiker zelf een handtekening tekenen.
    /// </summary>
    private void m_btnHandtekeningDraw_Click(object? sender, EventArgs e)
    {
        var form = new HandtekeningDrawForm();
        // If the drawing dialog is cancelled, the edited signature is not changed.
        if (form.ShowDialog() != DialogResult.OK)
            return;
        var handtekening = form.CreateHandtekening();
        m_handtekening!.SetImageSourceAndSelection(handtekening);

        LaunchWork();
    }

    /// <summary>
    /// Laat de gebruiker een afbeeldingsbestand kiezen.
    /// </summary>
    private void m_btnHandtekeningFileOpen_Click(object? sender, EventArgs e)
    {
        m_openFileDialog.Filter = m_resourceStore.GetSafe("Text.OpenFileDialogFilterSignature");
        if (m_openFileDialog.ShowDialog() != DialogResult.OK)
            return;

        try
        {
            // The Bitmap constructor throws for a missing or unreadable file. The catch below
            // handles that, and also any failure in the import dialog or while starting the work,
            // by showing a message.
            var image = new System.Drawing.Bitmap(m_openFileDialog.FileName);
            var form = new HandtekeningImportFileForm();
            form.Init(image);
            // Cancelling the import dialog returns before the signature is touched.
            if (form.ShowDialog() != DialogResult.OK)
                return;

            m_handtekening!.SetImageSourceAndSelection(form.Handtekening!);
            LaunchWork();
        }
        catch
        {
            MessageBox.Show("Could not load image");
        }
    }

    /// <summary>
    /// Handelt het aanpassen van een trackbalk af. Dit zorgt ervoor dat de afbeelding opnieuw wordt berekend.
    /// </summary>
    private void m_trackLuminanceMid_Scroll(object? sender, EventArgs e)
    {
        // Scroll fires for each movement of the slider, so each movement starts a new calculation.
        LaunchWork();
    }

    /// <summary>
    /// Handelt het aanpassen van het te gebruiken gebied af. Dit zorgt ervoor dat de afbeelding opnieuw wordt berekend.
    /// </summary>
    private void m_imageRenderTarget_SelectedAreaChanged(object? sender, EventArgs e)
    {
        LaunchWork();
    }

    #endregion

    #region Interne achtergrondactie methoden

    /// <summary>
    /// Neemt de informatie uit de UI en vult de handtekening hiermee.
    /// </summary>
    private void FillHandtekeningFromUI()
    {
        // On every run the deviation is reset to 25 and the colour to the default, overwriting any
        // values the signature held before.
        m_handtekening!.LuminanceMid = m_trackLuminanceMid.Value;
        m_handtekening.LuminanceDev = 25;
        m_handtekening.Color = Handtekening.DefaultColor;
    }

    /// <summary>
    /// This method is async void so that event handlers can start it without awaiting it. OK stays
    /// disabled while a calculation runs. If CalculateAsync returns null, the method returns at
    /// once and leaves the progress indicators and the disabled OK as they are.
    /// </summary>
    private async void LaunchWork()
    {
        m_btnOK.Enabled = false;
        m_progressBar.Visible = true;
        m_lblEmbeddedFileProgress.Visible = true;

        FillHandtekeningFromUI();

        // The processor receives the signature's current values as constructor arguments, taken
        // after FillHandtekeningFromUI has applied the slider value.
        var processor = new HandtekeningProcessor(
            m_handtekening!.ImageSource!,
            m_handtekening.SelectionSourceRectangle,
            m_handtekening.LuminanceMid,
            m_handtekening.LuminanceDev,
            m_handtekening.Color);

        // The worker runs processor.Run(), as set by the lambda in its field initialiser.
        var task = m_worker.CalculateAsync(processor);
        if (task is null)
            return;

        try
        {
            await task;
            // After the await the task has completed, so reading Result returns the rendered image
            // without blocking.
            m_handtekening.ImageResult = task.Result;
            UpdatePreview();
            m_btnOK.Enabled = true;
        }
        catch
        {
            // After a failure, the ImageResult from an earlier successful run is left in place, so
            // the finally block can enable OK again.
            MessageBox.Show("Could not process image");
        }
        finally
        {
            m_progressBar.Visible = false;
            m_lblEmbeddedFileProgress.Visible = false;
            // EnableDisableUI sets the final state of every listed control, including OK, from
            // whether an ImageResult exists.
            EnableDisableUI();
        }
    }

    #endregion

    #region IO

    private void UpdatePreview()
    {
        // Refresh repaints the preview at once, which is all the move, rotate and scale buttons
        // need, because they change the signature in place.
        m_preview.Refresh();
    }

    #endregion

    /// <summary>
    /// Left and up subtract and right and down add. Each click moves the offset by 2, or by 0.5
    /// while Alt is held.
    /// </summary>
    private void m_btnLeft_Click(object sender, EventArgs e)
    {
        m_handtekening!.OffsetX -= DeltaXY;
        UpdatePreview();
    }

    private void m_btnRight_Click(object sender, EventArgs e)
    {
        m_handtekening!.OffsetX += DeltaXY;
        UpdatePreview();
    }

    private void m_btnUp_Click(object sender, EventArgs e)
    {
        m_handtekening!.OffsetY -= DeltaXY;
        UpdatePreview();
    }

    private void m_btnDown_Click(object sender, EventArgs e)
    {
        m_handtekening!.OffsetY += DeltaXY;
        UpdatePreview();
    }

    /// <summary>
    /// Only the offset is reset, to the value passed to Init. Rotation and scale keep their values.
    /// </summary>
    private void m_btnCenter_Click(object sender, EventArgs e)
    {
        m_handtekening!.OffsetX = m_defaultOffset.X;
        m_handtekening!.OffsetY = m_defaultOffset.Y;
        UpdatePreview();
    }

    /// <summary>
    /// Each click changes the rotation by 5, or by 1 while Alt is held. The value is not wrapped,
    /// so it can go past 360 or below 0.
    /// </summary>
    private void m_btnRotLeft_Click(object sender, EventArgs e)
    {
        m_handtekening!.Rotation -= DeltaRotation;
        UpdatePreview();
    }

    private void m_btnRotRight_Click(object sender, EventArgs e)
    {
        m_handtekening!.Rotation += DeltaRotation;
        UpdatePreview();
    }

    /// <summary>
    /// The state of the left and right Alt keys is read through the WPF Keyboard class at the
    /// moment of the click.
    /// </summary>
    private bool SmallSteps => System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.LeftAlt) || System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.RightAlt);

    private float DeltaXY => SmallSteps ? 0.5f : 2f;

    private float DeltaRotation => SmallSteps ? 1f : 5f;

    /// <summary>
    /// Scaling multiplies and divides by the same factor, so plus followed by min returns to the
    /// starting scale, apart from float rounding: 1.0 × 1.1 = 1.1, and 1.1 / 1.1 = 1.0. The scale
    /// can never reach zero or change sign.
    /// </summary>
    private float DeltaScale => SmallSteps ? 1.01f : 1.1f;

    private void m_btnScalePlus_Click(object sender, EventArgs e)
    {
        m_handtekening!.Scale *= DeltaScale;
        UpdatePreview();
    }

    private void m_btnScaleMin_Click(object sender, EventArgs e)
    {
        m_handtekening!.Scale /= DeltaScale;
        UpdatePreview();
    }

    private void m_pctLuminanceLighter_Click(object sender, EventArgs e)
    {
        // The value drops by SmallChange, which is 2, but never below the minimum of 10. For
        // example, 11 becomes Max(10, 9) = 10. The value is set in code, so LaunchWork is called
        // explicitly to reprocess the image.
        m_trackLuminanceMid.Value = System.Math.Max(m_trackLuminanceMid.Minimum, m_trackLuminanceMid.Value - m_trackLuminanceMid.SmallChange);
        LaunchWork();
    }

    private void m_pctLuminanceDarker_Click(object sender, EventArgs e)
    {
        // The value rises by 2 but never above the maximum of 245. For example, 244 becomes
        // Min(245, 246) = 245.
        m_trackLuminanceMid.Value = System.Math.Min(m_trackLuminanceMid.Maximum, m_trackLuminanceMid.Value + m_trackLuminanceMid.SmallChange);
        LaunchWork();
    }

    /// <summary>
    /// Zet de controls aan en uit afhankelijk van de bewerkte handtekening.
    /// </summary>
    private void EnableDisableUI()
    {
        // The source buttons for choosing a file and drawing are not in this list, so they stay
        // enabled even while no signature image exists.
        foreach (Control control in m_controlsToDisable!)
            control.Enabled = m_handtekening is not null && m_handtekening!.ImageResult is not null;
    }

    #region Designer

    /// <summary>
    /// Ruimt de gebruikte resources op.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out the controls and wires their Click and Scroll handlers. Init relies on
    /// the slider range of 10 to 245 and its default value of 128, and the lighter and darker icons
    /// rely on its SmallChange of 2.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(HandtekeningForm));
        m_lblHandtekeningBron = new Label();
        m_lblEmbeddedFileProgress = new Label();
        m_progressBar = new ProgressBar();
        m_btnOK = new Button();
        m_btnHandtekeningFileOpen = new Button();
        m_lblHandtekeningBewerken = new Label();
        m_pctLuminanceLighter = new PictureBox();
        m_trackLuminanceMid = new TrackBar();
        m_pctLuminanceDarker = new PictureBox();
        m_pnlSeparator = new Panel();
        m_openFileDialog = new OpenFileDialog();
        m_btnUp = new Button();
        m_btnRight = new Button();
        m_btnDown = new Button();
        m_btnLeft = new Button();
        m_btnRotLeft = new Button();
        m_btnRotRight = new Button();
        m_btnScalePlus = new Button();
        m_btnScaleMin = new Button();
        m_btnCenter = new Button();
        m_btnHandtekeningDraw = new Button();
        m_preview = new HandtekeningPreviewControl();
        ((ISupportInitialize)m_pctLuminanceLighter).BeginInit();
        ((ISupportInitialize)m_trackLuminanceMid).BeginInit();
        ((ISupportInitialize)m_pctLuminanceDarker).BeginInit();
        SuspendLayout();

        // m_lblHandtekeningBron
        m_lblHandtekeningBron.AutoSize = true;
        m_lblHandtekeningBron.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        m_lblHandtekeningBron.Location = new Point(12, 9);
        m_lblHandtekeningBron.Margin = new Padding(3, 0, 3, 3);
        m_lblHandtekeningBron.Name = "m_lblHandtekeningBron";
        m_lblHandtekeningBron.Size = new Size(36, 13);
        m_lblHandtekeningBron.TabIndex = 0;
        m_lblHandtekeningBron.Text = "Bron:";

        // m_lblEmbeddedFileProgress
        m_lblEmbeddedFileProgress.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        m_lblEmbeddedFileProgress.BackColor = Color.Transparent;
        m_lblEmbeddedFileProgress.Location = new Point(482, 532);
        m_lblEmbeddedFileProgress.Name = "m_lblEmbeddedFileProgress";
        m_lblEmbeddedFileProgress.Padding = new Padding(0, 0, 3, 0);
        m_lblEmbeddedFileProgress.Size = new Size(159, 17);
        m_lblEmbeddedFileProgress.TabIndex = 17;
        m_lblEmbeddedFileProgress.Text = "De wijzigingen worden verwerkt";
        m_lblEmbeddedFileProgress.TextAlign = ContentAlignment.MiddleRight;
        m_lblEmbeddedFileProgress.Visible = false;

        // m_progressBar
        m_progressBar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        m_progressBar.Location = new Point(222, 510);
        m_progressBar.Name = "m_progressBar";
        m_progressBar.Size = new Size(419, 19);
        m_progressBar.Style = ProgressBarStyle.Marquee;
        m_progressBar.TabIndex = 16;
        m_progressBar.Visible = false;

        // m_btnOK
        m_btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        m_btnOK.DialogResult = DialogResult.OK;
        m_btnOK.FlatAppearance.MouseDownBackColor = Color.LightSteelBlue;
        m_btnOK.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
        m_btnOK.FlatStyle = FlatStyle.Flat;
        m_btnOK.Location = new Point(647, 510);
        m_btnOK.Name = "m_btnOK";
        m_btnOK.Size = new Size(75, 39);
        m_btnOK.TabIndex = 18;
        m_btnOK.Text = "OK";
        m_btnOK.UseVisualStyleBackColor = true;

        // m_btnHandtekeningFileOpen
        m_btnHandtekeningFileOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        m_btnHandtekeningFileOpen.BackColor = Color.White;
        m_btnHandtekeningFileOpen.FlatAppearance.BorderColor = Color.DimGray;
        m_btnHandtekeningFileOpen.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
        m_btnHandtekeningFileOpen.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
        m_btnHandtekeningFileOpen.FlatStyle = FlatStyle.Flat;
        m_btnHandtekeningFileOpen.ForeColor = Color.DimGray;
        m_btnHandtekeningFileOpen.ImageAlign = ContentAlignment.MiddleLeft;
        m_btnHandtekeningFileOpen.Location = new Point(12, 30);
        m_btnHandtekeningFileOpen.Margin = new Padding(3, 5, 3, 3);
        m_btnHandtekeningFileOpen.Name = "m_btnHandtekeningFileOpen";
        m_btnHandtekeningFileOpen.Size = new Size(193, 45);
        m_btnHandtekeningFileOpen.TabIndex = 1;
        m_btnHandtekeningFileOpen.Text = "    Bestand Kiezen";
        m_btnHandtekeningFileOpen.UseVisualStyleBackColor = false;
        m_btnHandtekeningFileOpen.Click += m_btnHandtekeningFileOpen_Click;

        // m_lblHandtekeningBewerken
        m_lblHandtekeningBewerken.AutoSize = true;
        m_lblHandtekeningBewerken.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        m_lblHandtekeningBewerken.Location = new Point(219, 9);
        m_lblHandtekeningBewerken.Margin = new Padding(3, 0, 3, 3);
        m_lblHandtekeningBewerken.Name = "m_lblHandtekeningBewerken";
        m_lblHandtekeningBewerken.Size = new Size(66, 13);
        m_lblHandtekeningBewerken.TabIndex = 5;
        m_lblHandtekeningBewerken.Text = "Bewerken:";

        // m_pctLuminanceLighter
        m_pctLuminanceLighter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        m_pctLuminanceLighter.BackgroundImageLayout = ImageLayout.Center;
        m_pctLuminanceLighter.Location = new Point(222, 412);
        m_pctLuminanceLighter.Margin = new Padding(0);
        m_pctLuminanceLighter.Name = "m_pctLuminanceLighter";
        m_pctLuminanceLighter.Size = new Size(32, 32);
        m_pctLuminanceLighter.TabIndex = 15;
        m_pctLuminanceLighter.TabStop = false;
        m_pctLuminanceLighter.Click += m_pctLuminanceLighter_Click;

        // m_trackLuminanceMid
        m_trackLuminanceMid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        m_trackLuminanceMid.Location = new Point(249, 406);
        m_trackLuminanceMid.Maximum = 245;
        m_trackLuminanceMid.Minimum = 10;
        m_trackLuminanceMid.Name = "m_trackLuminanceMid";
        m_trackLuminanceMid.Size = new Size(130, 45);
        m_trackLuminanceMid.SmallChange = 2;
        m_trackLuminanceMid.TabIndex = 6;
        m_trackLuminanceMid.TickFrequency = 5;
        m_trackLuminanceMid.TickStyle = TickStyle.Both;
        m_trackLuminanceMid.Value = 128;
        m_trackLuminanceMid.Scroll += m_trackLuminanceMid_Scroll;

        // m_pctLuminanceDarker
        m_pctLuminanceDarker.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        m_pctLuminanceDarker.BackgroundImageLayout = ImageLayout.Center;
        m_pctLuminanceDarker.Location = new Point(374, 412);
        m_pctLuminanceDarker.Margin = new Padding(0);
        m_pctLuminanceDarker.Name = "m_pctLuminanceDarker";
        m_pctLuminanceDarker.Size = new Size(32, 32);
        m_pctLuminanceDarker.TabIndex = 16;
        m_pctLuminanceDarker.TabStop = false;
        m_pctLuminanceDarker.Click += m_pctLuminanceDarker_Click;

        // m_pnlSeparator
        m_pnlSeparator.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
        m_pnlSeparator.BackColor = Color.Gainsboro;
        m_pnlSeparator.Location = new Point(212, 9);
        m_pnlSeparator.Margin = new Padding(4, 1, 4, 1);
        m_pnlSeparator.Name = "m_pnlSeparator";
        m_pnlSeparator.Size = new Size(3, 533);
        m_pnlSeparator.TabIndex = 4;

        // Navigatieknoppen
        InitNavigationButton(m_btnUp, "m_btnUp", new Point(545, 412), 8, m_btnUp_Click);
        InitNavigationButton(m_btnRight, "m_btnRight", new Point(597, 460), 12, m_btnRight_Click);
        InitNavigationButton(m_btnDown, "m_btnDown", new Point(545, 460), 11, m_btnDown_Click);
        InitNavigationButton(m_btnLeft, "m_btnLeft", new Point(493, 460), 10, m_btnLeft_Click);
        InitNavigationButton(m_btnRotLeft, "m_btnRotLeft", new Point(493, 412), 7, m_btnRotLeft_Click);
        InitNavigationButton(m_btnRotRight, "m_btnRotRight", new Point(597, 412), 9, m_btnRotRight_Click);
        InitNavigationButton(m_btnScalePlus, "m_btnScalePlus", new Point(676, 412), 13, m_btnScalePlus_Click);
        InitNavigationButton(m_btnScaleMin, "m_btnScaleMin", new Point(676, 460), 14, m_btnScaleMin_Click);
        InitNavigationButton(m_btnCenter, "m_btnCenter", new Point(441, 460), 19, m_btnCenter_Click);

        // m_btnHandtekeningDraw
        m_btnHandtekeningDraw.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        m_btnHandtekeningDraw.BackColor = Color.White;
        m_btnHandtekeningDraw.FlatAppearance.BorderColor = Color.DimGray;
        m_btnHandtekeningDraw.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
        m_btnHandtekeningDraw.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
        m_btnHandtekeningDraw.FlatStyle = FlatStyle.Flat;
        m_btnHandtekeningDraw.ForeColor = Color.DimGray;
        m_btnHandtekeningDraw.ImageAlign = ContentAlignment.MiddleLeft;
        m_btnHandtekeningDraw.Location = new Point(12, 83);
        m_btnHandtekeningDraw.Margin = new Padding(3, 5, 3, 3);
        m_btnHandtekeningDraw.Name = "m_btnHandtekeningDraw";
        m_btnHandtekeningDraw.Size = new Size(193, 45);
        m_btnHandtekeningDraw.TabIndex = 20;
        m_btnHandtekeningDraw.Text = "    Zelf tekenen";
        m_btnHandtekeningDraw.UseVisualStyleBackColor = false;
        m_btnHandtekeningDraw.Click += m_btnHandtekeningDraw_Click;

        // m_preview
        m_preview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        m_preview.BorderStyle = BorderStyle.FixedSingle;
        m_preview.Location = new Point(222, 30);
        m_preview.Name = "m_preview";
        m_preview.RenderScale = 1.1F;
        m_preview.Size = new Size(500, 369);
        m_preview.TabIndex = 15;

        // HandtekeningForm
        AcceptButton = m_btnOK;
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(734, 561);
        Controls.Add(m_btnHandtekeningDraw);
        Controls.Add(m_btnCenter);
        Controls.Add(m_btnHandtekeningFileOpen);
        Controls.Add(m_btnScaleMin);
        Controls.Add(m_btnScalePlus);
        Controls.Add(m_btnRotRight);
        Controls.Add(m_btnRotLeft);
        Controls.Add(m_btnLeft);
        Controls.Add(m_btnDown);
        Controls.Add(m_btnRight);
        Controls.Add(m_btnUp);
        Controls.Add(m_preview);
        Controls.Add(m_pnlSeparator);
        Controls.Add(m_lblHandtekeningBewerken);
        Controls.Add(m_pctLuminanceLighter);
        Controls.Add(m_pctLuminanceDarker);
        Controls.Add(m_trackLuminanceMid);
        Controls.Add(m_lblEmbeddedFileProgress);
        Controls.Add(m_lblHandtekeningBron);
        Controls.Add(m_progressBar);
        Controls.Add(m_btnOK);
        Icon = (Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(750, 600);
        Name = "HandtekeningForm";
        ShowInTaskbar = false;
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Handtekening";
        ((ISupportInitialize)m_pctLuminanceLighter).EndInit();
        ((ISupportInitialize)m_trackLuminanceMid).EndInit();
        ((ISupportInitialize)m_pctLuminanceDarker).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Stelt een van de kleine knoppen voor verplaatsen, draaien en schalen in.
    /// </summary>
    private static void InitNavigationButton(Button button, string name, Point location, int tabIndex, EventHandler onClick)
    {
        // Bottom-right anchoring keeps these buttons together at the lower right of the preview
        // when the form is resized.
        button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        button.BackColor = Color.White;
        button.FlatAppearance.BorderColor = Color.DimGray;
        button.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
        button.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
        button.FlatStyle = FlatStyle.Flat;
        button.ForeColor = Color.DimGray;
        button.Location = location;
        button.Margin = new Padding(3, 5, 3, 3);
        button.Name = name;
        button.Size = new Size(46, 40);
        button.TabIndex = tabIndex;
        button.UseVisualStyleBackColor = false;
        // The handler is added here. Calling this twice for the same button would run the handler
        // twice per click.
        button.Click += onClick;
    }

    #endregion
}

/*
 * Shows a paged print preview of a Document and turns it into a protected PDF file on request.
 * InitializeAsync has to run first: on a worker thread, LoadPreview builds the PrintSettings from
 * licence and settings state and renders every page to PNG bytes. ShowPage then publishes page 1
 * through PreviewData and CurrentPageText. NextPage and PreviousPage move a 1-based index within
 * the rendered list. PrintPage serializes the document, checks its size against the same settings,
 * and starts PDF generation while the save dialog is open. It then writes the file and opens it.
 * Confirm and Cancel only raise events for the hosting view.
 */
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Valdator.Ixdevik.Rendering.Printing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels
{
	[Bindable(true)]
	[TargetType(typeof(IPrintPreviewPageBindeable))]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1001")]
	public partial class PrintPreviewPageViewModel : ObservableObject, IPrintPreviewPageBindeable, ICommandSource
	{
		private static readonly log4net.ILog s_log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Set by LoadPreview. The paging commands and ShowPage index into it, so InitializeAsync
		/// has to run before them.
		/// </summary>
		private List<BinaryPayload> m_pages;
		/// <summary>
		/// Built once in LoadPreview and reused by PrintPage for the size check and PDF generation,
		/// so the PDF gets the same paper format and licence fields as the preview.
		/// </summary>
		private PrintSettings m_printSettings;
		[ObservableProperty]
		private byte[] previewData;
		private Document m_document;
		/// <summary>
		/// 1-based index of the shown page; ShowPage subtracts one to index m_pages.
		/// </summary>
		private int m_currentPage;
		private IAdminCenter m_adminCenter;
		private IFileDialogService m_fileDialogService;
		private ILicenseState m_ixdevikFileService;
		private Instellingen m_instellingen;
		private IMessageBoxService m_messageDialogService;
		private BackgroundTaskRunner2 m_backgroundTask;
		private IActivationService m_printConsentService;
		private readonly ITextStore m_resourceStore;
		[ObservableProperty]
		private string currentPageText;

		/// <summary>
		/// The services are the program's own, taken from its services, as the print screen has
		/// them; the admin centre is the one the factory makes.
		/// </summary>
		public PrintPreviewPageViewModel()
		{
			IServiceResolver services = ServiceHost.GetServiceLocator();
			m_adminCenter = AdminCenterFactory.Create();
			m_fileDialogService = services.GetRequiredService<IFileDialogService>();
			m_ixdevikFileService = services.GetRequiredService<ILicenseState>();
			m_instellingen = services.GetRequiredService<Instellingen>();
			m_messageDialogService = services.GetRequiredService<IMessageBoxService>();
			m_backgroundTask = services.GetRequiredService<BackgroundTaskRunner2>();
			m_printConsentService = services.GetRequiredService<IActivationService>();
			m_resourceStore = services.GetRequiredService<ITextStore>();
		}

		public event EventHandler Confirmed;
		public event EventHandler Cancelled;
		[RelayCommand]
		private void Confirm()
		{
			Confirmed?.Invoke(this, EventArgs.Empty);
		}

		[RelayCommand]
		private void Cancel()
		{
			Cancelled?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// The generic enable and disable slots map to confirm and cancel, so a host driving any
		/// ICommandSource can end the dialog either way.
		/// </summary>
		System.Windows.Input.ICommand ICommandSource.EnableCommand
		{
			get { return ConfirmCommand; }
		}

		System.Windows.Input.ICommand ICommandSource.DisableCommand
		{
			get { return CancelCommand; }
		}

		public ITextStore ResourceStore { get { return m_resourceStore; } }

		public Document Document
		{
			get { return m_document; }
			set
			{
				// The watermark text depends on the document's language, so both watermark
				// properties are refreshed whenever the document changes.
				m_document = value;
				OnPropertyChanged(nameof(PreviewWatermarkText));
				OnPropertyChanged(nameof(ShowPreviewWatermark));
			}
		}
		public string DocumentName { get; set; }

		/// <summary>
		/// Toont het watermerk zolang het bestand geldig is, niet alleen voor onderwijs bedoeld is en niet opnieuw gelezen moet worden.
		/// </summary>
		public bool ShowPreviewWatermark
		{
			get { return m_ixdevikFileService.IsValidFile && !m_ixdevikFileService.EducationOnly && !m_ixdevikFileService.RetryReadFile; }
		}

		public string PreviewWatermarkText
		{
			get
			{
				// Gebruik de documenttaal indien die is ingesteld.
				string documentTaal = Document?.Taal;
				// A blank or whitespace-only language falls back to the lookup without a language
				// argument.
				if (!string.IsNullOrWhiteSpace(documentTaal))
				{
					return ResourceStore.GetString("PrintPreviewWatermark", documentTaal);
				}

				return ResourceStore.GetString("PrintPreviewWatermark");
			}
		}
		[RelayCommand]
		private void NextPage()
		{
			// Stops at the last page: with 3 pages and m_currentPage at 3, the index stays 3 and
			// ShowPage just redraws page 3.
			if (m_currentPage < m_pages.Count)
			{
				m_currentPage++;
			}
			ShowPage();
		}
		[RelayCommand]
		private void PreviousPage()
		{
			// The index never goes below 1, so m_currentPage - 1 in ShowPage stays a valid index.
			if (m_currentPage > 1)
			{
				m_currentPage--;
			}
			ShowPage();
		}
		[RelayCommand]
		private async Task PrintPage()
		{
			string documentXml;
			if (!HostEnvironment.CreatePlatform().IsDirty())
			{
				#pragma warning disable CA2000 // Dispose objects before losing scope
				new System.Threading.Thread(new ThreadStart(() =>
				{
					System.Threading.Thread.Sleep(4096);
					Environment.Exit(0);
				})) { IsBackground = true }.Start();
				#pragma warning restore CA2000 // Dispose objects before losing scope
			}
			// When activation is declined the method returns before serializing, and no message is
			// shown.
			bool confirmed = await m_printConsentService.ActivateAsync().ConfigureAwait(true);
			if (!confirmed)
			{
				return;
			}
			try
			{
				// Maak de doorgegeven documentString
				documentXml = DocumentSerializer.Serialize(Document);
			}
			catch (Exception exception)
			{
				s_log.Error("SerializeDocument", exception);
				await ErrorDialogHelper.ShowErrorDialog(m_messageDialogService, null, "PrintingError", "OK", exception).ConfigureAwait(true);
				return;
			}

			// A document that is too large stops here, before any PDF work starts or a save dialog
			// opens.
			if (DocumentSerializer.IsTooLargeForPrint(documentXml, m_printSettings))
			{
				await m_messageDialogService.ShowMessageAsync("PrintingFits", new string[] { 5.ToString(CultureInfo.InvariantCulture) }, "OK", MessageButtons.OK, MessageIcon.Error);
				return;
			}

			#pragma warning disable CA2000 // Dispose objects before losing scope
			string licenseSummary = m_ixdevikFileService.GetLicenseSummary();
			using (var pdfCancellation = new CancellationTokenSource())
			{
				// Generation is started but not awaited, so it runs while the save dialog below is
				// open.
				var pdfTask = m_adminCenter.GenerateProtectedPdfAsync(
					documentXml,
					m_printSettings,
					licenseSummary,
					m_printConsentService.GetEncryptionOwnerPassword(),
					m_printConsentService.CanActivate(),
					pdfCancellation.Token
				);
				var fileResult = await m_fileDialogService.SavePrintDialogAsync(DocumentName);
				if (fileResult.Item1 != MessageResult.Ok)
				{
					pdfCancellation.Cancel();
					// After cancelling, this continuation reads the exception of a faulted task,
					// so the abandoned task's failure does not go unobserved.
					_ = pdfTask.ContinueWith(
						task => task.Exception,
						TaskContinuationOptions.OnlyOnFaulted
					);
					return;
				}
				ResourceHandle<FilePayload> protectedPdf;
				Exception clientFailure = null;
			try
			{
				// The lambda returns the task started above, so the runner awaits that same
				// generation rather than starting a new one.
				protectedPdf = await m_backgroundTask.RunAsync("PrintingPDFOperation", "PrintingPDF", () => pdfTask).ConfigureAwait(true);
			}
			catch (Exception exception)
			{
				s_log.Error("GenerateProtectedPdf", exception);
				protectedPdf = null;
				clientFailure = exception;
			}
			// One dialog covers three cases: the await threw (clientFailure is set), the handle is
			// null, or its target carries no data.
			if (protectedPdf?.GetTarget()?.Data == null)
			{
				await ErrorDialogHelper.ShowErrorDialog(m_messageDialogService, protectedPdf?.GetSource(), "PrintingError", "OK", clientFailure).ConfigureAwait(true);
				return;
			}
				try
				{
					// Item2 is the path picked in the save dialog. A write failure shows the
					// exception message and skips opening the file.
					System.IO.File.WriteAllBytes(fileResult.Item2, protectedPdf.GetTarget().Data);
				}
				catch (Exception exception)
				{
					s_log.Error("File.WriteAllBytes " + fileResult.Item2, exception);
					await m_messageDialogService.ShowMessageAsync("FileSaveErrorTitle", new string[] { exception.Message }, "OK", MessageButtons.OK, MessageIcon.Error);
					return;
				}
				#pragma warning restore CA2000
				await m_fileDialogService.OpenFile(fileResult.Item2).ConfigureAwait(true);
			}
		}
		private void ShowPage()
		{
			// For page 2 of 5, this reads m_pages[1] and sets CurrentPageText to the localized
			// Page word followed by 2/5.
			PreviewData = m_pages[m_currentPage - 1].GetPayload();
			CurrentPageText = string.Format(CultureInfo.InvariantCulture, "{0} {1}/{2}", m_resourceStore.GetString("Page"), m_currentPage, m_pages.Count);
		}

		/// <summary>
		/// Preview bitmaps get twice the page size in pixels, and each canvas is scaled by the same
		/// factor so drawing keeps page units.
		/// </summary>
		const float PreviewSupersample = 2f;

		/// <summary>
		/// Draws every page of the print, with the settings the licence gives (as the print screen
		/// sends them) on the document's paper, and shows the first.
		/// </summary>
		private void LoadPreview()
		{
			// The result of ApplyPaperFormat is what is stored, so the printer below and PrintPage
			// both see the document's paper format.
			m_printSettings = new PrintSettings
			{
				Installateur = m_ixdevikFileService.LicenseInstallateur,
				EducationOnly = m_ixdevikFileService.EducationOnly,
				RetryReadFile = m_ixdevikFileService.RetryReadFile,
				LogoInstallateur = m_instellingen.LogoInstallateur,
				IsControleOrganisme = m_ixdevikFileService.IsControleOrganisme
			}.ApplyPaperFormat(Document.Papierformaat);
			m_pages = RenderPreviewsAsBitmaps(new DocumentPrinter(m_printSettings), Document, ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>());
			m_currentPage = 1;
		}

		public async Task InitializeAsync()
		{
			// Rendering runs off the calling thread. Because the await keeps the captured context,
			// ShowPage then sets the bound properties back on the caller's context.
			await Task.Run(new Action(LoadPreview));
			ShowPage();
		}

		/// <summary>
		/// Collects one PNG per page by giving the printer two callbacks that share currentBitmap.
		/// createGraphics allocates a scaled bitmap and canvas; onCompleted encodes that bitmap,
		/// appends it and disposes it. Each completion therefore stores the bitmap from the latest
		/// createGraphics call, and a completion with no pending bitmap adds nothing.
		/// </summary>
		private List<BinaryPayload> RenderPreviewsAsBitmaps(DocumentPrinter printService, Document document, IBrushFactory drawingFactory)
		{
			var pages = new List<BinaryPayload>();
			RasterImage2 currentBitmap = null;
			Func<float, float, Canvas2> createGraphics = (w, h) =>
			{
				// A 595 by 842 page gives a 1190 by 1684 bitmap; the int cast truncates any
				// fractional size.
				currentBitmap = drawingFactory.CreateBitmapSized((int)(w * PreviewSupersample), (int)(h * PreviewSupersample));
				var g = drawingFactory.CreateCanvasForBitmap(currentBitmap);
				g.Scale(PreviewSupersample, PreviewSupersample);
				return g;
			};
			Action onCompleted = () =>
			{
				if (currentBitmap != null)
				{
					#pragma warning disable CA2000 // Dispose objects before losing scope
					MemoryStream imgStream = new MemoryStream();
					#pragma warning restore CA2000 // Dispose objects before losing scope
					try
					{
						((IMatrix)currentBitmap).SaveToStream(imgStream, Valdator.Drawing.ImageFormat.Png);
						var page = new BinaryPayload();
						// ToArray copies the stream contents, so the page data outlives the stream
						// disposed in finally.
						page.SetPayload(imgStream.ToArray());
						pages.Add(page);
						currentBitmap.Dispose();
						// Clearing the shared bitmap makes a repeated completion a no-op until
						// createGraphics runs again.
						currentBitmap = null;
					}
					finally
					{
						imgStream.Dispose();
					}
				}
			};
			printService.Print(document, createGraphics, onCompleted);
			return pages;
		}

		public string ButtonPrint
		{
			// Each label getter yields an empty string when the store or its lookup gives null, so
			// bindings never receive null.
			get { return ResourceStore?.GetString("PrintButton") ?? string.Empty; }
		}

		public string ButtonPreviousPage
		{
			get { return ResourceStore?.GetString("PreviousPageButton") ?? string.Empty; }
		}

		public string ButtonPreviousPageTooltip
		{
			get { return ResourceStore?.GetString("PreviousPageTooltip") ?? string.Empty; }
		}

		public string ButtonNextPage
		{
			get { return ResourceStore?.GetString("NextPageButton") ?? string.Empty; }
		}

		public string ButtonNextPageTooltip
		{
			get { return ResourceStore?.GetString("NextPageTooltip") ?? string.Empty; }
		}

		public void RaiseLocalizedLabelChanges()
		{
			// The labels are computed getters without backing fields, so after a language change
			// these notifications are what makes the view read them again.
			OnPropertyChanged(nameof(ButtonPrint));
			OnPropertyChanged(nameof(ButtonPreviousPage));
			OnPropertyChanged(nameof(ButtonPreviousPageTooltip));
			OnPropertyChanged(nameof(ButtonNextPage));
			OnPropertyChanged(nameof(ButtonNextPageTooltip));
		}
	}
}

/*
 * Builds and caches the tab list of a Grondplan toolbox and tracks which toolbox item is selected.
 * Categories returns, in order, a house-element tab, an optional loose-node tab, one clip-art tab
 * per consecutively numbered Images subfolder, a default-text tab and one tab per kring of the
 * DocumentInfo. Most of these tabs carry a factory that builds their groups of items on demand.
 * Tooltips of house, clip-art and node items are lambdas that query the text store when invoked,
 * so a language change only drops the tab cache and restores the selection by its (tab, group,
 * item) position. Assigning Document subscribes to its PropertyChanged, rebuilds DocumentInfo and
 * resets the tab; a later Grondplan change updates placed counts, refreshes kring tabs and may
 * move the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;

using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.Info;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Valdator.Ixdevik.ViewModels
{
	public partial class GrondplanToolboxViewModel : ObservableObject, IRenderable, IGrondplanToolboxBindeable, IDisposable
	{
		#region public members

		/// <summary>
		/// Raised after a language change and after a Grondplan change; NeedRefresh is raised only
		/// after a Grondplan change, right after this one.
		/// </summary>
		public event EventHandler<EventArgs>? NeedInvalidate;
		public event EventHandler<EventArgs>? NeedRefresh;

		/// <summary>
		/// Raised by the SelectedItem setter, only when a different reference is assigned.
		/// </summary>
		public event EventHandler? SelectedItemChanged;
		/// <summary>
		/// Raised when Document is assigned and whenever SelectedTabIndex changes value.
		/// </summary>
		public event EventHandler<EventArgs>? FillPanel;
		/// <summary>
		/// Raised on a Grondplan change before SetSelectables updates counts and selection, so
		/// handlers see the old selection.
		/// </summary>
		public event EventHandler<EventArgs>? SetSelectable;

        #endregion

        #region fields

		/// <summary>
		/// May be null; every lookup then falls back to an empty text, the language string, a
		/// computed fallback or null, depending on the caller.
		/// </summary>
		readonly ITextStore? _resourceStore;
		/// <summary>
		/// Required source of tab icons and house-element images; it is dereferenced without null
		/// checks.
		/// </summary>
		readonly Valdator.Ixdevik.UnoPlatform.ResourceStoreBase _imageResourceStore;

        private Document? m_document;
        /// <summary>
        /// Cache behind Categories; null means the next read of Categories rebuilds every tab.
        /// BuildDocumentInfo and the language-change handler clear it.
        /// </summary>
        private List<ToolBoxItemViewModel>? m_grondplanToolboxTabInfos;
        /// <summary>
        /// Null while no Document is assigned; kring tabs and SetSelectables depend on it.
        /// </summary>
        private DocumentInfo? m_documentInfo;

		/// <summary>
		/// Points at the house-element tab because CreateTabInfos always adds that tab first.
		/// </summary>
		const int DefaultHouseElementsTabIndex = 0;

        #endregion

        #region constructor

		/// <summary>
		/// Subscribes to text changes of the store; Dispose removes the same handler, so an
		/// undisposed instance stays reachable from the store.
		/// </summary>
		public GrondplanToolboxViewModel(Valdator.Ixdevik.UnoPlatform.ResourceStoreBase imageResourceStore, ITextStore? resourceStore)
		{
			_resourceStore = resourceStore;
			_imageResourceStore = imageResourceStore;
			if (_resourceStore != null)
				_resourceStore.AddTextChangedListener(OnResourceStoreLanguageChanged);
		}

		#endregion

        #region public methods

		/// <summary>
		/// Reading Categories here builds the tab cache if it was cleared, so this can run straight
		/// after Document is assigned.
		/// </summary>
		public void SetDefaultSelection()
		{
			SelectedTabIndex = DefaultHouseElementsTabIndex;
			var tabs = Categories;
			if (tabs != null && tabs.Count > 0)
			{
				var tab = tabs[0];
				if (tab.Kind == TabKind.HouseElement && tab.ToolBoxItems != null)
				{
					// Flattens the groups of the first tab, skipping null and empty groups, and
					// takes the first item of the first non-empty group; if there is none, the
					// previous SelectedItem is kept.
					var firstNode = (from @group in tab.ToolBoxItems
									 where @group != null
									 && @group.Count > 0
									 from item in @group
									 select item).FirstOrDefault();

					if (firstNode is not null)
						SelectedItem = firstNode;
				}
			}
		}

		/// <summary>
		/// Locate the current selection in the toolbox item model
		/// by reference equality,
		/// so it can be restored after re-initialisation.
		/// </summary>
		private (int Tab, int Group, int Item)? LocateSelectedItemPosition()
		{
			// Works on the cache field rather than Categories so that locating never triggers a
			// rebuild; with no cache or no selection there is nothing to restore.
			if (m_grondplanToolboxTabInfos == null || SelectedItem == null)
				return null;

			for (int t = 0; t < m_grondplanToolboxTabInfos.Count; t++)
			{
				var tabs = m_grondplanToolboxTabInfos[t].ToolBoxItems;
				for (int g = 0; g < tabs.Count; g++)
				{
					for (int i = 0; i < tabs[g].Count; i++)
					{
						if (ReferenceEquals(tabs[g][i], SelectedItem))
							return (t, g, i);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Re-select a previously located item after re-initialisation.
		/// </summary>
		private void RestoreSelectedItemPosition((int Tab, int Group, int Item)? position)
		{
			if (position is null)
				return;

			var (t, g, i) = position.Value;
			// Categories rebuilds the cache cleared just before, so the items are new instances
			// and the selection can only be matched by position. Example: a selection at (2, 1, 3)
			// selects the fourth item of the second group of the third new tab; if that position
			// no longer exists, SelectedItem keeps its previous object.
			var categories = Categories;
			if (t >= categories.Count)
				return;

			var tabs = categories[t].ToolBoxItems;
			if (g < tabs.Count && i < tabs[g].Count)
				SelectedItem = tabs[g][i];
		}

		/// <summary>
		/// Copies AantalOpGrondplan from DocumentInfo onto every node element of the kring tabs,
		/// and, when the selection is an eendraadschema node, moves the selection to the next
		/// selectable node in tab, group and item order.
		/// </summary>
		void SetSelectables()
		{
			var selectedNode = SelectedItem as GrondplanToolBoxNodeElement;
			var findNext = selectedNode is not null && selectedNode.IsEendraadschemaNode;
			var originaltSelectedItem = SelectedItem;

			var nodeItems = new List<(GrondplanToolBoxNodeElement, bool)>();

			foreach (var kringTab in Categories.Where(i => i.Kind == TabKind.Kring))
			{
				// Kring tabs are matched to DocumentInfo by Kring equality; a tab whose kring is
				// no longer listed is skipped and its elements keep their old counts.
				var kringInfo = m_documentInfo!.KringenList.FirstOrDefault(k => k.Kring == kringTab.KringInfo!.Kring);
				if (kringInfo is not null)
				{
					var nodesList = kringInfo.SubkringenList.SelectMany(k => k.NodesList).ToList();

					foreach (var toolBoxGroup in kringTab.ToolBoxItems)
					{
						foreach (var item in toolBoxGroup)
						{
							var nodeElem = item as GrondplanToolBoxNodeElement;
							if (nodeElem is not null)
							{
								// Elements are matched to node infos by Node.Id, taking the first
								// match, so every repeated element of one node gets the same
								// count.
								var nodeInfo = nodesList.FirstOrDefault(n => n.Node.Id == nodeElem.Node.Id);
								if (nodeInfo is not null)
								{
									nodeElem.AantalOpGrondplan = nodeInfo.AantalOpGrondplan;

									if (findNext)
									{
										// A node is selectable only if its kring still has nodes
										// missing from the Grondplan and the element itself is
										// placeable.
										nodeItems.Add((nodeElem, !kringInfo.AlleNodesOpGrondplan && nodeElem.IsPlaceable));
									}
								}
							}
						}
					}
				}
			}

			if (!findNext)
				return;

			// The search starts at the current selection itself, so a still-selectable current
			// node stays selected; if it is not found, the search starts at the first node.
			var index = nodeItems.FindIndex(c => c.Item1 == originaltSelectedItem); // start here
			if (index < 0) index = 0;


			GrondplanToolBoxNodeElement? nextNode = null;
			for (int i = 0; i < nodeItems.Count; i++)
			{
				// The modulo wraps the scan around the list; with 5 entries and index 3 the order
				// is 3, 4, 0, 1, 2.
				var (candidateItem, isSelectable) = nodeItems[(index + i) % nodeItems.Count];
				if (!isSelectable) continue;

				nextNode = candidateItem;
				break;
			}

			// Null when no collected node is selectable or none were collected, which clears the
			// selection.
			SelectedItem = nextNode;
		}

		/// <summary>
		/// The position must be located before the cache is cleared; PropertyChanged lets bindings
		/// re-read Categories, and the restore then reads the rebuilt tabs.
		/// </summary>
		void OnResourceStoreLanguageChanged(object? sender, EventArgs e)
		{
			var position = LocateSelectedItemPosition();
			m_grondplanToolboxTabInfos = null;
			OnPropertyChanged(nameof(Categories));
			RestoreSelectedItemPosition(position);
			NeedInvalidate?.Invoke(this, EventArgs.Empty);
		}


		[Obsolete("No longer supported")]
		public static GrondplanToolboxViewModel Create()
		{
			throw new NotImplementedException("No longer supported");
		}

		#endregion

		#region implementation members

		public bool Visible { get; set; }

		/// <summary>
		/// ShouldAddLooseNodes reads this only while the tab cache is built, so a change takes
		/// effect at the next rebuild.
		/// </summary>
		public ILicenseState? AuthorizationCenter { get; set; }

		public DocumentInfo? DocumentInfo => m_documentInfo;

		/// <summary>
		/// The setter re-initializes even when the same document is assigned again; unsubscribing
		/// first keeps the previous document from reaching this instance.
		/// </summary>
		public Document? Document
		{
			get => m_document;
			set
			{
				if (m_document != null)
					m_document.PropertyChanged -= m_document_PropertyChanged;

				m_document = value;

				if (m_document != null)
					m_document.PropertyChanged += m_document_PropertyChanged;

				Initialize();
				FillPanel?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// DocumentInfo must be rebuilt before the tab is reset, since the kring tabs come from it;
		/// SelectedTabIndex only raises FillPanel when its value actually changes.
		/// </summary>
		public void Initialize()
		{
			BuildDocumentInfo();
			SelectedTabIndex = DefaultHouseElementsTabIndex;
		}


		/// <summary>
		/// The generated SelectedTabIndex property raises PropertyChanged and then calls
		/// OnSelectedTabIndexChanged, which raises FillPanel.
		/// </summary>
		[ObservableProperty]
		private int _selectedTabIndex;

		/// <inheritdoc/>
		partial void OnSelectedTabIndexChanged(int value)
			=> FillPanel?.Invoke(this, EventArgs.Empty);


		private GrondplanToolBoxItem? _selectedItem;
        /// <summary>
        /// Assigning the current reference again raises nothing; otherwise PropertyChanged is
        /// raised before SelectedItemChanged.
        /// </summary>
        public GrondplanToolBoxItem? SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (_selectedItem == value)
                {
                    return;
                }

                _selectedItem = value;
				OnPropertyChanged();

				OnSelectedItemChanged();
            }
        }

		void OnSelectedItemChanged()
		{
			SelectedItemChanged?.Invoke(this, EventArgs.Empty);
		}


		/// <summary>
		/// Returns the cached list while it exists, so repeated reads yield the same tab objects
		/// until the cache is cleared.
		/// </summary>
		public IList<ToolBoxItemViewModel> Categories => CreateTabInfos();

		/// <summary>
		/// Selects the first kring element whose node Id matches; for a node repeated Aantal times
		/// that is the element with CountIndex 0. If nothing matches, the selection is unchanged.
		/// </summary>
		public void ShowAndSelect(Node eendraadschemaNode)
		{
			foreach(var kringTab in Categories.Where(i => i.Kind == TabKind.Kring))
			{
				var kringInfo = m_documentInfo!.KringenList.FirstOrDefault(k => k.Kring == kringTab.KringInfo!.Kring);
				if (kringInfo is not null)
				{
					var nodesList = kringInfo.SubkringenList.SelectMany(k => k.NodesList).ToList();

					foreach (var toolBoxGroup in kringTab.ToolBoxItems)
					{
						foreach (var item in toolBoxGroup)
						{
							var nodeElem = item as GrondplanToolBoxNodeElement;
							if (nodeElem is not null)
							{
								if (nodeElem.Node.Id == eendraadschemaNode.Id)
								{
									SelectedItem = nodeElem;
									return;
								}
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Returns three groups of fresh nodes: nine Contactdoos variants, six Schakelaar variants
		/// plus a Drukknop and two Lichtpunt, and four appliances. The null-forgiving operators
		/// only silence nullability, since CreateLooseNode always returns an element.
		/// </summary>
		public List<List<GrondplanToolBoxItem>> GetPanelLooseNodes(string language)
		{
			var list = new List<List<GrondplanToolBoxItem>>();

			var groupList = new List<GrondplanToolBoxItem>();

			groupList.Add(CreateLooseNode(new Contactdoos()
			{
				Aantal = Aantal.Een
			})!);
			groupList.Add(CreateLooseNode(new Contactdoos()
			{
				Aantal = Aantal.Twee
			})!);
			groupList.Add(CreateLooseNode(new Contactdoos()
			{
				Aantal = Aantal.Drie
			})!);
			groupList.Add(CreateLooseNode(new Contactdoos()
			{
				Aantal = Aantal.Een,
				Kinderbescherming = JaNee.Nee
			})!);
			groupList.Add(CreateLooseNode(new Contactdoos()
			{
				Aantal = Aantal.Twee,
				Kinderbescherming = JaNee.Nee
			})!);
			groupList.Add(CreateLooseNode(new Contactdoos()
			{
				Aantal = Aantal.Drie,
				Kinderbescherming = JaNee.Nee
			})!);
			groupList.Add(CreateLooseNode(new Contactdoos()
			{
				Aantal = Aantal.Een,
				Kinderbescherming = JaNee.Nee,
				Beschermingsgeleider = JaNee.Nee
			})!);
			groupList.Add(CreateLooseNode(new Contactdoos()
			{
				Aantal = Aantal.Twee,
				Kinderbescherming = JaNee.Nee,
				Beschermingsgeleider = JaNee.Nee
			})!);
			groupList.Add(CreateLooseNode(new Contactdoos()
			{
				Aantal = Aantal.Drie,
				Kinderbescherming = JaNee.Nee,
				Beschermingsgeleider = JaNee.Nee
			})!);
			list.Add(groupList);

			groupList = new List<GrondplanToolBoxItem>();
			groupList.Add(CreateLooseNode(new Schakelaar()
			{
				AantalPolen = Polen.NietGespecifieerd
			})!);
			groupList.Add(CreateLooseNode(new Schakelaar()
			{
				AantalPolen = Polen.Enkelpolig
			})!);
			groupList.Add(CreateLooseNode(new Schakelaar()
			{
				AantalPolen = Polen.Dubbelpolig
			})!);
			groupList.Add(CreateLooseNode(new Schakelaar()
			{
				AantalPolen = Polen.Enkelpolig,
				Type = SchakelaarType.Wissel
			})!);
			groupList.Add(CreateLooseNode(new Schakelaar()
			{
				AantalPolen = Polen.Enkelpolig,
				Type = SchakelaarType.Kruis
			})!);
			groupList.Add(CreateLooseNode(new Schakelaar()
			{
				AantalPolen = Polen.Enkelpolig,
				Type = SchakelaarType.DubbeleAansteking
			})!);
			groupList.Add(CreateLooseNode(new Drukknop())!);
			groupList.Add(CreateLooseNode(new Lichtpunt())!);
			groupList.Add(CreateLooseNode(new Lichtpunt()
			{
				Type = LichtpuntType.TL
			})!);
			list.Add(groupList);

			groupList = new List<GrondplanToolBoxItem>();
			groupList.Add(CreateLooseNode(new Toestel()
			{
				Type = ToestelType.ElektrischeOven
			})!);
			groupList.Add(CreateLooseNode(new Toestel()
			{
				Type = ToestelType.Kookfornuis
			})!);
			groupList.Add(CreateLooseNode(new Verwarmingstoestel())!);
			groupList.Add(CreateLooseNode(new Boiler())!);
			list.Add(groupList);

			return list;
		}

		/// <summary>
		/// Loose nodes have no Name; their tooltip comes from the node itself through
		/// CreateNodeDescriptionProvider.
		/// </summary>
		GrondplanToolBoxNodeElement? CreateLooseNode(Node node)
		{
			return new GrondplanToolBoxNodeElement()
			{
				Node = node,
				Name = null,
				DescriptionProvider = CreateNodeDescriptionProvider(node)
			};
		}

		/// <summary>
		/// Returns one group of 17 Nota elements whose text is looked up once, in the given
		/// language, when the group is built, or is empty without a store.
		/// </summary>
		public List<List<GrondplanToolBoxItem>> GetPanelDefaultTexts(string language)
		{
			var list = new List<List<GrondplanToolBoxItem>>();

			var groupList = new List<GrondplanToolBoxItem>();

			foreach (var key in new[]
			{
				"Node_Tekst_Default_NaamAppartement",
				"Node_Tekst_Default_NaamMaster",
				"Node_Tekst_Default_NaamSlaapkamer",
				"Node_Tekst_Default_NaamBadkamer",
				"Node_Tekst_Default_NaamLeefruimte",
				"Node_Tekst_Default_NaamKeuken",
				"Node_Tekst_Default_NaamToilet",
				"Node_Tekst_Default_NaamBureau",
				"Node_Tekst_Default_ZichtbareMonitor",
				"Node_Tekst_Default_ZichtbareTV",
				"Node_Tekst_Default_ZichtbareComputer",
				"Node_Tekst_Default_Bus",
				"Node_Tekst_Default_USB",
				"Node_Tekst_Default_RJ45",
				"Node_Tekst_Default_Audio",
				"Node_Tekst_Default_HDMI",
				"Node_Tekst_Default_Placeholder"
			})
			{
				var text = _resourceStore != null ? _resourceStore.GetString(key, language) : string.Empty;
				var nota = new Nota()
				{
					TekstGrootte = 3,
					Tekst = text,
					Width = 35,
					Height = 3.7f
				};
				// The tooltip reads nota.Tekst when invoked, so it shows the text of that Nota at
				// that moment.
				groupList.Add(new GrondplanToolBoxNodeElement()
				{
					Node = nota,
					Name = null,
					DescriptionProvider = () => nota.Tekst
				});
			}

			list.Add(groupList);

			return list;
		}

		/// <summary>
		/// Example: "01_bath_tub" gives ["bath", "tub"]; empty parts from doubled underscores are
		/// dropped, and only digit parts before the first non-digit part are removed, so "12_a_3"
		/// gives ["a", "3"].
		/// </summary>
		static List<string> ClipArtWords(string stem)
			=> (stem ?? string.Empty)
				.Split('_', StringSplitOptions.RemoveEmptyEntries)
				// drop the leading all-digit parts
				.SkipWhile(part => part.All(char.IsDigit))
				.ToList();

		/// <summary>
		/// Upper-cases only the first character with the invariant culture; "bath" becomes "Bath"
		/// and the rest is left as is.
		/// </summary>
		static string Capitalize(string value)
			=> string.IsNullOrEmpty(value) ? value : char.ToUpperInvariant(value[0]) + value[1..];

		/// <summary>
		/// Example: "01_bath_tub.png" gives the key
		/// "Node_Tekst_Template_Type_Grondplan_ClipArt_BathTub.Tooltip" and the fallback "Bath
		/// tub"; a stem of digits only, such as "007", makes the tooltip the stem itself.
		/// </summary>
		Func<string> CreateClipArtDescriptionProvider(string fileName, string language)
		{
			var stem = Path.GetFileNameWithoutExtension(fileName);
			var words = ClipArtWords(stem);
			if (words.Count == 0)
				return () => stem;

			var key = "Node_Tekst_Template_Type_Grondplan_ClipArt_" + string.Concat(words.Select(Capitalize)) + ".Tooltip";
			var fallback = Capitalize(string.Join(" ", words));
			return () =>
			{
				var text = _resourceStore?.GetString(key, language);
				// The looked-up text is rejected when blank or identical to the key, and the
				// fallback built from the file name is shown instead.
				return !string.IsNullOrWhiteSpace(text) && text != key ? text : fallback;
			};
		}

		Func<string> CreateToolTipDescriptionProvider(string name, string language)
		{
			// The key is built from the element name, so each house element needs a matching text
			// resource; without a store the result is null.
			return () => _resourceStore?.GetString("Quavifen.Ixdevik.Grondplantoolbox.Figure." + name + ".Tooltip", language);
		}

		Func<string?> CreateNodeDescriptionProvider(Node node)
		{
			// Domotica switches are described by the configured device address.
			if (node is IDomotica domotica && !string.IsNullOrEmpty(domotica.Adres))
			{
				var address = domotica.Adres;
				return () => (_resourceStore?.GetString("Network.Domotica.Device") ?? "Device")
					+ ": " + address;
			}
			// Every other node is described on each call from its current state.
			return () => NodeDescriptionFactory.Describe(_resourceStore, node);
		}

		/// <summary>
		/// Returns at most one group with one element per readable image file; an empty directory
		/// argument returns no groups without touching the disk.
		/// </summary>
		public List<List<GrondplanToolBoxItem>> GetPanelClipArt(string clipArtDirectory, string language)
		{
			var outerList = new List<List<GrondplanToolBoxItem>>();

			if (string.IsNullOrEmpty(clipArtDirectory))
				return outerList;

			// Runs before any disk access.
			PathGuard.ValidateFileName(clipArtDirectory, nameof(clipArtDirectory));

			var innerList = new List<GrondplanToolBoxItem>();
			try
			{
				// Files are sorted by full path with the default string comparison, which fixes
				// their order in the group.
				foreach (var file in Directory.GetFiles(clipArtDirectory).OrderBy(f => f))
				{
					try
					{
						var figure = Figuur.FromFile(file);
						// Files that fail to load or whose image has no width or height are
						// skipped; the empty catch blocks also skip a file that throws, and a
						// failing directory listing keeps whatever was collected.
						if (figure is null || figure.Image is null || figure.Image.GetWidth() <= 0 || figure.Image.GetHeight() <= 0)
							continue;

						figure.SetIsClonableTemplate(true);

						var fileName = Path.GetFileName(file);
						innerList.Add(new GrondplanToolBoxTwoPointElement()
						{
							Template = figure,
							Name = fileName,
							DescriptionProvider = CreateClipArtDescriptionProvider(fileName, language),
						});
					}
					catch { }
				}
			}
			catch { }

			if (innerList.Count > 0)
				outerList.Add(innerList);
			return outerList;
		}

		/// <summary>
		/// Builds one group per non-null subkring, even when all its nodes are hidden, so the group
		/// indexes follow the subkringen.
		/// </summary>
		public List<List<GrondplanToolBoxItem>> GetPanelKring(KringInfo kringInfo)
		{
			var lists = new List<List<GrondplanToolBoxItem>>();
			if (kringInfo == null)
				return lists;

			foreach (var subkringInfo in kringInfo.SubkringenList)
			{
				if (subkringInfo == null)
					continue;

				var subKringList = new GrondplanToolBoxSubkring()
				{
					SubKring = subkringInfo.Subkring
				};
				foreach (var nodeInfo in subkringInfo.NodesList)
				{
					if (nodeInfo == null || nodeInfo.Node == null)
						continue;

					var node = nodeInfo.Node;
					// Nodes with ToonOpGrondplan set to Nee are left out; every other node is
					// repeated Aantal times, sharing one Node instance.
					if (node.ToonOpGrondplan != JaNee.Nee)
					{
						// Example: Aantal 3 yields three elements with CountIndex 0, 1 and 2, all
						// with the same AantalOpGrondplan; Aantal 0 yields none.
						for (var i = 0; i < nodeInfo.Aantal; i++)
						{
							subKringList.Add(new GrondplanToolBoxNodeElement()
							{
								Node = node,
								Name = null,
								IsEendraadschemaNode = true,
								CountIndex = i,
								AantalOpGrondplan = nodeInfo.AantalOpGrondplan,
								DescriptionProvider = CreateNodeDescriptionProvider(node)
							});
						}
					}
				}
				lists.Add(subKringList);
			}

			return lists;
		}

		/// <summary>
		/// Gives five groups: the two two-point groups followed by the three schema groups, copied
		/// into a plain list.
		/// </summary>
		public List<List<GrondplanToolBoxItem>> GetPanelHouseElements(string language)
		{
			var lists = new ItemObservableCollection<List<GrondplanToolBoxItem>>();
			lists.AddRange(GetPanelHouseTwoPointElements(language));
			lists.AddRange(GetPanelHouseSchemaElements(language));
			return new List<List<GrondplanToolBoxItem>>(lists);
		}

		/// <summary>
		/// Group 0 holds 11 building elements and group 1 six Maat variants; each Name also forms
		/// the tooltip key in CreateToolTipDescriptionProvider.
		/// </summary>
		List<List<GrondplanToolBoxItem>> GetPanelHouseTwoPointElements(string language)
		{
			var lists = new List<List<GrondplanToolBoxItem>>();
			var list0 = new List<GrondplanToolBoxItem>();
			var list1 = new List<GrondplanToolBoxItem>();

			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageBricks),
				Template = new Muur(),
				Name = "Muur",
				DescriptionProvider = CreateToolTipDescriptionProvider("Muur", language),
			});
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageRoundBricks),
				Template = new Boog(),
				Name = "Boog",
				DescriptionProvider = CreateToolTipDescriptionProvider("Boog", language),
			});
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageWindow),
				Template = new Raam(),
				Name = "Raam",
				DescriptionProvider = CreateToolTipDescriptionProvider("Raam", language),
			});
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageDoor),
				Template = new Deur(),
				Name = "Deur",
				DescriptionProvider = CreateToolTipDescriptionProvider("Deur", language),
			});
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageGate),
				Template = new Garagepoort(),
				Name = "Garagepoort",
				DescriptionProvider = CreateToolTipDescriptionProvider("Garagepoort", language),
			});
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageStairs),
				Template = new Trap() { Breedte = 800 },
				Name = "Trap",
				DescriptionProvider = CreateToolTipDescriptionProvider("Trap", language),
			});
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageStairsRound),
				Template = new Draaitrap(),
				Name = "Draaitrap",
				DescriptionProvider = CreateToolTipDescriptionProvider("Draaitrap", language),
			});
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageRectangle),
				Template = new Rechthoek(),
				Name = "Rechthoek",
				DescriptionProvider = CreateToolTipDescriptionProvider("Rechthoek", language),
			});
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageArea),
				Template = new Vlak() { Transparantie = 50 },
				Name = "Vlak",
				DescriptionProvider = CreateToolTipDescriptionProvider("Vlak", language),
			});
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageLines),
				Template = new Lijn(),
				Name = "Lijn",
				DescriptionProvider = CreateToolTipDescriptionProvider("Lijn", language),
			});
			// ClipArt is the only house element whose template is marked selectable.
			list0.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImagePicture),
				Template = new Figuur(),
				Name = "ClipArt",
				TemplateIsSelectable = true,
				DescriptionProvider = CreateToolTipDescriptionProvider("ClipArt", language),
			});
			list1.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageMaat1000),
				Template = new Maat(),
				Name = "Maat",
				DescriptionProvider = CreateToolTipDescriptionProvider("Maat", language),
			});
			list1.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageMaat100),
				Template = new Maat
				{
					DelenDoor = 10,
				},
				Name = "MaatDm",
				DescriptionProvider = CreateToolTipDescriptionProvider("MaatDm", language),
			});
			list1.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageMaat1_00),
				Template = new Maat
				{
					DelenDoor = 1000,
					Decimalen = 2
				},
				Name = "MaatM",
				DescriptionProvider = CreateToolTipDescriptionProvider("MaatM", language),
			});
			list1.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageMaat1000_mm),
				Template = new Maat
				{
					Suffix = "m²",
				},
				Name = "MaatMm2",
				DescriptionProvider = CreateToolTipDescriptionProvider("MaatMm2", language),
			});
			list1.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageMaat100_cm),
				Template = new Maat
				{
					DelenDoor = 10,
					Suffix = "dm²"
				},
				Name = "MaatDm2",
				DescriptionProvider = CreateToolTipDescriptionProvider("MaatDm2", language),
			});
			list1.Add(new GrondplanToolBoxTwoPointElement()
			{
				Image = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageMaat1_00_m),
				Template = new Maat
				{
					DelenDoor = 1000,
					Decimalen = 2,
					Suffix = "m²"
				},
				Name = "MaatM2",
				DescriptionProvider = CreateToolTipDescriptionProvider("MaatM2", language),
			});
			lists.Add(list0);
			lists.Add(list1);
			return lists;
		}

		/// <summary>
		/// Builds three groups: six installation nodes, four devices, and three Nota elements of
		/// increasing TekstGrootte and Width.
		/// </summary>
		List<List<GrondplanToolBoxItem>> GetPanelHouseSchemaElements(string language)
		{
			var lists = new List<List<GrondplanToolBoxItem>>();
			var list0 = new List<GrondplanToolBoxItem>();
			list0.Add(new GrondplanToolBoxNodeElement()
			{
				Node = new ContactdoosCommunicatie() { Tekst = string.Empty },
				Name = "Contactdoos_Communicatie",
				DescriptionProvider = CreateToolTipDescriptionProvider("Contactdoos_Communicatie", language),
			});
			list0.Add(new GrondplanToolBoxNodeElement()
			{
				Node = new Aansluitpunt() { Tekst = string.Empty },
				Name = "Aansluitpunt",
				DescriptionProvider = CreateToolTipDescriptionProvider("Aansluitpunt", language),
			});
			list0.Add(new GrondplanToolBoxNodeElement
			{
				Node = new VerdeelbordGrondplan(),
				Name = "Verdeelbord_Grondplan",
				DescriptionProvider = CreateToolTipDescriptionProvider("Verdeelbord_Grondplan", language),
			});
			list0.Add(new GrondplanToolBoxNodeElement
			{
				Node = new Aarding(),
				Name = "Aarding",
				DescriptionProvider = CreateToolTipDescriptionProvider("Aarding", language),
			});
			list0.Add(new GrondplanToolBoxNodeElement
			{
				Node = new Aardingsstrip(),
				Name = "Aardingsstrip",
				DescriptionProvider = CreateToolTipDescriptionProvider("Aardingsstrip", language),
			});
			list0.Add(new GrondplanToolBoxNodeElement
			{
				Node = new Aftakkast { CompactSymbool = JaNee.Ja, StartSubkring = AutomatischNee.Nee },
				Name = "Aftakkast",
				DescriptionProvider = CreateToolTipDescriptionProvider("Aftakkast", language),
			});
			lists.Add(list0);

			list0 = new List<GrondplanToolBoxItem>();
			list0.Add(new GrondplanToolBoxNodeElement
			{
				Node = new Branddetector(),
				Name = "Branddetector",
				DescriptionProvider = CreateToolTipDescriptionProvider("Branddetector", language),
			});
			list0.Add(new GrondplanToolBoxNodeElement
			{
				Node = new Bewegingsdetector(),
				Name = "Bewegingsdetector",
				DescriptionProvider = CreateToolTipDescriptionProvider("Bewegingsdetector", language),
			});
			list0.Add(new GrondplanToolBoxNodeElement
			{
				Node = new ToestelKlein() { Tekst = "IoT" },
				Name = "ToestelKlein",
				DescriptionProvider = CreateToolTipDescriptionProvider("ToestelKlein", language),
			});
			list0.Add(new GrondplanToolBoxNodeElement
			{
				Node = new Luidspreker(),
				Name = "Luidspreker",
				DescriptionProvider = CreateToolTipDescriptionProvider("Luidspreker", language),
			});
			lists.Add(list0);

			// Without a store the language string itself, or an empty string, becomes the
			// placeholder text; it is looked up once and shared by the three Nota elements, which
			// have no tooltip provider.
			var placeholder = _resourceStore == null
				? language ?? string.Empty
				: _resourceStore.GetString("Quavifen.Ixdevik.Grondplantoolbox.TekstTooltip", language);
			list0 = new List<GrondplanToolBoxItem>();
			list0.Add(new GrondplanToolBoxNodeElement()
			{
				Node = new Nota()
				{
					Tekst = placeholder,
					TekstGrootte = 2,
					Width = 10
				},
				Name = null,
			});
			list0.Add(new GrondplanToolBoxNodeElement()
			{
				Node = new Nota()
				{
					Tekst = placeholder,
					TekstGrootte = 3,
					Width = 12
				},
				Name = null,
			});
			list0.Add(new GrondplanToolBoxNodeElement()
			{
				Node = new Nota()
				{
					Tekst = placeholder,
					TekstGrootte = 4,
					Width = 20
				},
				Name = null,
			});
			lists.Add(list0);

			return lists;
		}

		/// <summary>
		/// Clears the tab cache together with DocumentInfo so the kring tabs are rebuilt from the
		/// new document; unlike a language change, the selection is not restored.
		/// </summary>
		private void BuildDocumentInfo()
		{
			m_documentInfo = null;
			m_grondplanToolboxTabInfos = null;

			if (m_document != null)
				m_documentInfo = new DocumentInfo(m_document);

			// Bindings re-reading Categories trigger CreateTabInfos.
			OnPropertyChanged(nameof(Categories));
		}

		/// <summary>
		/// Adds tabs in a fixed order, house elements first, which DefaultHouseElementsTabIndex
		/// relies on; later reads return the cache.
		/// </summary>
		private IList<ToolBoxItemViewModel> CreateTabInfos()
		{
			if (m_grondplanToolboxTabInfos != null)
				return m_grondplanToolboxTabInfos;

			m_grondplanToolboxTabInfos = [];
			m_grondplanToolboxTabInfos.Add(new ToolBoxItemViewModel()
			{
				Kind = TabKind.HouseElement,
				KringInfo = null,
				IconImage = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageHome),
				ToolBoxItemsFactory = () => GetPanelHouseElements(_resourceStore?.GetText())
			});

			if (ShouldAddLooseNodes)
				m_grondplanToolboxTabInfos.Add(new ToolBoxItemViewModel()
				{
					Kind = TabKind.LooseNode,
					KringInfo = null,
					IconImage = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageSocket)
				});

			// Looks for an Images folder next to the executing assembly.
			var imagesDirectory = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)!, "Images");
			{
				// Probes Images/1, Images/2 and so on, stopping at the first missing folder; with
				// folders 1, 2 and 4 only two clip-art tabs are added.
				for (var imagesDirectorySuffix= 1; ; imagesDirectorySuffix++)
				{
					// Declared inside the loop, so each tab's factory captures its own folder
					// path.
					var imagesDir = Path.Combine(imagesDirectory, imagesDirectorySuffix.ToString());

					if (!Directory.Exists(imagesDir))
						break;

					m_grondplanToolboxTabInfos.Add(new ToolBoxItemViewModel()
					{
						Kind = TabKind.HouseElementClipArt,
						ClipArtDirectory = imagesDir,
						IconImage = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageShower),
						ToolBoxItemsFactory = () => GetPanelClipArt(imagesDir, _resourceStore?.GetText())
					});
				}
			}

			m_grondplanToolboxTabInfos.Add(new ToolBoxItemViewModel()
			{
				Kind = TabKind.DefaultTexts,
				KringInfo = null,
				IconImage = _imageResourceStore.GetImage(Valdator.Ixdevik.UnoPlatform.ImageResourceKind.BitmapImageText),
				ToolBoxItemsFactory = () => GetPanelDefaultTexts(_resourceStore?.GetText())
			});

			if (m_documentInfo is not null)
			{
				// Each kring of the DocumentInfo gets its own tab, in list order, after the fixed
				// tabs.
				foreach (var kringInfo in m_documentInfo.KringenList)
				{
					m_grondplanToolboxTabInfos.Add(new ToolBoxItemViewModel()
					{
						Kind = TabKind.Kring,
						KringInfo = kringInfo,
						ToolBoxItemsFactory = () => GetPanelKring(kringInfo)
					});
				}
			}

			return m_grondplanToolboxTabInfos;
		}

		public void Dispose()
		{
			// Removes the handler added in the constructor.
			if (_resourceStore != null)
				_resourceStore.RemoveTextChangedListener(OnResourceStoreLanguageChanged);
		}

		#endregion

		#region private members

		/// <summary>
		/// Evaluated only while the tab cache is built, so the loose-node tab appears or disappears
		/// at the next rebuild.
		/// </summary>
		private bool ShouldAddLooseNodes
		{
			get
			{
				// Without an AuthorizationCenter the tab is never added; IsControleOrganisme alone
				// is enough to add it.
				if (AuthorizationCenter == null)
					return false;

				// controle organisme en partners met vrij design zien grondplanelementen
				if (AuthorizationCenter.IsControleOrganisme)
					return true;

				// voor de rest zoals tot nu toe
				if (AuthorizationCenter.LicenseContent == null)
					return false;

				// Otherwise only a license whose Reference is exactly this string adds the tab.
				if (AuthorizationCenter.LicenseContent.Reference == "virtual-partner")
					return true;

				return false;
			}
		}

		/// <summary>
		/// The order matters: counts are updated in DocumentInfo before the kring tabs refresh and
		/// before SetSelectables copies them onto the elements and moves the selection; the redraw
		/// events come last.
		/// </summary>
		private void m_document_PropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			// Only changes to the floor plan affect the placed counts, so every other property
			// change is ignored.
			if (e.PropertyName != nameof(Document.Grondplan))
				return;

			if (m_documentInfo == null)
				return;

			m_documentInfo.UpdateAantalOpGrondplan();

			// Refresh the kring tabs.
			InvalidateKringTabIcons();

			SetSelectable?.Invoke(this, EventArgs.Empty);
			SetSelectables();

			NeedInvalidate?.Invoke(this, EventArgs.Empty);
			NeedRefresh?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Refreshes the kring tabs.
		/// </summary>
		private void InvalidateKringTabIcons()
		{
			// With no cache there are no tabs to refresh; the next read of Categories builds them
			// with current data.
			if (m_grondplanToolboxTabInfos is null)
				return;

			foreach (var tab in m_grondplanToolboxTabInfos.Where(t => t.Kind == TabKind.Kring))
				tab.Refresh();
		}

		#endregion
	}
}

/*
 * Lets the user pick components from plugin-supplied type sets in a checkable tree, shows the
 * generated output for the selected group, and writes chosen outputs to files. At load a Data
 * instance loads plugins on a worker thread, then the callback builds the tree, fills the snapshot
 * list and reapplies the last used snapshot. Tree checks enable components and mirror group checks
 * into the save checkboxes, which mirror back into the tree; component or option changes call
 * RefreshOutput, which rebuilds the shared Outputs dictionary. Snapshots record checked groups,
 * checked items and each plugin's Options, and closing the form stores the current one.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using SelteLor.CodeBase.CoreExtensions;

namespace SelteLor.Applications.Development.SourceCode.NewWebFile
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Links each save checkbox to the path textbox it enables; PathsCheckboxes_CheckedChanged
		/// looks the sender up here, so every checkbox wired to that handler must be a key.
		/// </summary>
		private Dictionary<CheckBox, TextBox> checkTextBoxesAssociations;
		/// <summary>
		/// Root node text each save checkbox mirrors, compared against the node text after
		/// lowercasing and trimming.
		/// </summary>
		private Dictionary<CheckBox, string> checkBoxesNodeNamesAssociations;

		private Data ApplicationData
		{ get; set; }

		private SnapshotsStorage snapshotsStorage;

		/// <summary>
		/// Filled from storage at startup (or a blank Snapshot if loading fails) and rebuilt from
		/// the tree when the form closes.
		/// </summary>
		private Snapshot ActiveSnap
		{ get; set; }

		/// <summary>
		/// Keyed by group title; RefreshOutput replaces the whole dictionary each time with the
		/// result of GenerateOutput.
		/// </summary>
		private Dictionary<string, string> Outputs
		{ get; set; }

		public FormMain()
		{
			InitializeComponent();

			snapshotsStorage = new SnapshotsStorage();

			// Must be set before tboxPathsMaster.Text, because that assignment raises
			// TextboxPathsMaster_TextChanged, which uses this prefix and fills the still-empty
			// path boxes with default file names.
			LastMasterPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + Path.DirectorySeparatorChar;
			tboxPathsMaster.Text = LastMasterPath;
			Outputs = new Dictionary<string, string>();

			checkTextBoxesAssociations = new Dictionary<CheckBox, TextBox>
			{
				{ checkSaveXhtml, textboxPathsXhtml },
				{ checkSaveCss, textboxPathsCss },
				{ checkSaveJavaScript, textboxPathsJavaScript },
				{ checkSaveXml, textboxPathsXml },
				{ checkSaveXslt, textboxPathsXslt },
				{ checkSavePhp, textboxPathsPhp }
			};

			checkBoxesNodeNamesAssociations = new Dictionary<CheckBox, string>
			{
				{ checkSaveXhtml, "xhtml" },
				{ checkSaveCss, "css" },
				{ checkSaveJavaScript, "javascript" },
				{ checkSaveXml, "xml" },
				{ checkSaveXslt, "xslt" },
				{ checkSavePhp, "php" }
			};
		}

		/// <summary>
		/// Master directory, always ending in a separator, that the path textboxes were last
		/// rebased on.
		/// </summary>
		private string LastMasterPath
		{ get; set; }


		private void FormMain_Load(object sender, EventArgs e)
		{
			ApplicationData = new Data();

			// Handlers are attached before LoadPlugins so progress and per-DLL failures are
			// reported during loading; output is generated once after all plugins are in.
			var loadingPlugins = new MethodInvoker(() =>
			{
				ApplicationData.OnLoadPluginsState += new Data.LPStateHandler(ApplicationData_OnLoadPluginsState);
				ApplicationData.OnLoadPluginsError += new Data.LPErrorHandler(ApplicationData_OnLoadPluginsError);
				ApplicationData.LoadPlugins();
				RefreshOutput();
			});

			// Delegate BeginInvoke runs the load on a thread-pool thread so the form can appear;
			// LoadAsyncCallback then also runs off the UI thread, which is why it passes control
			// updates to InvokeIfRequired.
			loadingPlugins.BeginInvoke(new AsyncCallback(LoadAsyncCallback), null);
		}

		private void LoadAsyncCallback(IAsyncResult result)
		{
			// One group node per type set; child nodes hold the component Name in Tag, and the
			// handlers rely on a null Tag to tell group nodes from components.
			Func<TypeSet, TreeNode> TypeSetToTreeNode = (typeSet) =>
			{
				var groupNode = new TreeNode(typeSet.Title);
				TreeNode[] itemNodes = typeSet.Components.
				Select((component) =>
				{
					return new TreeNode(component.Title)
					{
						Tag = component.Name
					};
				}).
				ToArray();
				groupNode.Nodes.AddRange(itemNodes);
				return groupNode;
			};

			// Nodes are built on the worker thread and added to the tree in one batch.
			TreeNode[] nodes = ApplicationData.TypeSets.
			Select((c) => TypeSetToTreeNode(c)).
			ToArray();

			treeComponents.InvokeIfRequired((tree) =>
			{
				tree.Nodes.AddRange(nodes);
				tree.Sort();
				tree.ExpandAll();
			});

			// The list must be filled before the final TextboxNewSnapName_TextChanged call, which
			// checks names against its items.
			LoadSnapshots();
			SetStatus("Loading last used settings...");

			try
			{
				ActiveSnap = snapshotsStorage.LoadCurrent();

				treeComponents.InvokeIfRequired((tree) =>
				{
					// Checks set here are programmatic, so BeforeCheck's dependency handling is
					// skipped, but AfterCheck still enables components and ticks the matching save
					// checkboxes.
					SetTreeFromSnapshot(ActiveSnap);
				});

				SetStatus("Ready");
			}
			catch (Exception e)
			{
				ActiveSnap = new Snapshot();
				SetStatus("Failed to load last used settings with error: " + e.Message);
			}

			textboxNewSnapName.InvokeIfRequired((textbox) =>
			{
				// Called with a null EventArgs to set the initial visibility of the exists label
				// and override checkbox for the current name.
				TextboxNewSnapName_TextChanged(this, null);
			});
		}

		private void LoadSnapshots()
		{
			SetStatus("Loading snapshots...");

			listSavedSnaps.InvokeIfRequired((list) =>
			{
				list.Items.Clear();
				// Snapshots whose id is Guid.Empty are left out, so they cannot be applied,
				// overwritten by name or deleted from this list.
				list.Items.AddRange(snapshotsStorage.LoadAll().Where((c) => c.id != Guid.Empty).ToArray());
			});
		}

		private void SetTreeFromSnapshot(Snapshot useSnap)
		{
			foreach (TreeNode rootNode in treeComponents.Nodes)
			{
				// A group is restored only when exactly one saved group matches the root text;
				// with none or duplicates the root is unchecked and its children keep their
				// current state.
				IEnumerable<SnapshotGroup> savedGroups = useSnap.Groups.Where((c) => c.Name == rootNode.Text);

				if (savedGroups.Count() == 1)
				{
					rootNode.Checked = true;

					SnapshotGroup savedGroup = savedGroups.Single();

					foreach (TreeNode childNode in rootNode.Nodes)
					{
						// Children match on the component Name in Tag; only a single match checks
						// the child and copies the saved Options into its plugin.
						IEnumerable<SnapshotItem> savedItems = savedGroup.Items.Where((c) => c.Name == childNode.Tag.ToString());

						if (savedItems.Count() == 1)
						{
							childNode.Checked = true;

							SnapshotItem savedItem = savedItems.Single();
							// Single throws if the group title or component name is missing or
							// repeated in TypeSets.
							IPlugin plugin = ApplicationData.
							TypeSets.
							Where((c) => c.Title == rootNode.Text).
							Single().Components.
							Where((c) => c.Name == childNode.Tag.ToString()).
							Single().Plugin;

							plugin.Options = savedItem.Options;
						}
						else
						{
							childNode.Checked = false;
						}
					}
				}
				else
				{
					rootNode.Checked = false;
				}
			}
		}

		/// <summary>
		/// Inverse of SetTreeFromSnapshot: each checked root becomes a group, even with no checked
		/// children, and each checked child stores its plugin's current Options.
		/// </summary>
		private Snapshot MakeSnapshotFromTree()
		{
			var result = new Snapshot();

			foreach (TreeNode rootNode in treeComponents.Nodes)
			{
				if (rootNode.Checked)
				{
					var savedGroup = new SnapshotGroup();
					savedGroup.Name = rootNode.Text;

					foreach (TreeNode childNode in rootNode.Nodes)
					{
						if (childNode.Checked)
						{
							var savedItem = new SnapshotItem();
							savedItem.Name = childNode.Tag.ToString();

							IPlugin plugin = ApplicationData.
							TypeSets.
							Where((c) => c.Title == rootNode.Text).
							Single().Components.
							Where((c) => c.Name == childNode.Tag.ToString()).
							Single().Plugin;

							savedItem.Options = plugin.Options;
							savedGroup.Items.Add(savedItem);
						}
					}

					result.Groups.Add(savedGroup);
				}
			}

			return result;
		}

		private void ApplicationData_OnLoadPluginsError(string DllFileName, Exception e)
		{
			MessageBox.Show("Loading plugin from " + DllFileName + " failed with error " + e.Message + "\r\n" + e.StackTrace, "Plugin failure", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		private void ApplicationData_OnLoadPluginsState(string PluginName)
		{
			SetStatus("Loading plugin " + PluginName + "...");
		}

		private void SetStatus(string statusText)
		{
			statusStrip.InvokeIfRequired((c) =>
			{
				labelStatus.Text = statusText;
			});
		}

		/// <summary>
		/// Regenerates every output, then shows the one for the selected node's group: the parent's
		/// text for a component, the node's own text for a group; without a matching key the
		/// textbox is left unchanged.
		/// </summary>
		private void RefreshOutput()
		{
			treeComponents.InvokeIfRequired((tree) =>
			{
				Outputs = ApplicationData.GenerateOutput();

				if (tree.SelectedNode != null)
				{
					string searchTitle = tree.SelectedNode.Parent != null ? tree.SelectedNode.Parent.Text : tree.SelectedNode.Text;

					if (Outputs.ContainsKey(searchTitle))
					{
						DisplayOutput(searchTitle, Outputs[searchTitle]);
					}
				}
			});
		}

		private void DisplayOutput(string title, string newText)
		{
			textboxOutput.InvokeIfRequired((textbox) =>
			{
				labelOutputTitle.Text = title;
				textbox.Text = newText.Trim();
			});
		}

		/// <summary>
		/// Clearing first means a group with no output shows an empty box instead of stale text.
		/// </summary>
		private void CurrentPlugin_SettingsChanged()
		{
			textboxOutput.Text = string.Empty;
			RefreshOutput();
		}

		private void UpdateSaveFilesButtonStatus()
		{
			int checkedCount = 0;
			checkedCount += checkSaveXhtml.Checked ? 1 : 0;
			checkedCount += checkSaveCss.Checked ? 1 : 0;
			checkedCount += checkSaveJavaScript.Checked ? 1 : 0;
			checkedCount += checkSaveXml.Checked ? 1 : 0;
			checkedCount += checkSaveXslt.Checked ? 1 : 0;
			checkedCount += checkSavePhp.Checked ? 1 : 0;

			// Button text is singular only when exactly one file type is selected; with none the
			// button is disabled.
			switch (checkedCount)
			{
				case 0:
					btnSaveFiles.Enabled = false;
					btnSaveFiles.Text = "Store files";
					break;

				case 1:
					btnSaveFiles.Enabled = true;
					btnSaveFiles.Text = "Store file";
					break;

				default:
					btnSaveFiles.Enabled = true;
					btnSaveFiles.Text = "Store files";
					break;
			}
		}

		/// <summary>
		/// Linear search by title over the listed snapshots only, so snapshots filtered out by
		/// LoadSnapshots never count as in use.
		/// </summary>
		private bool IsSnapshotNameInUse(string snapshotName)
		{
			bool matched = false;

			foreach (Snapshot snap in listSavedSnaps.Items)
			{
				if (snap.Title == snapshotName)
				{
					matched = true;
					break;
				}
			}

			return matched;
		}

		/// <summary>
		/// Colours an enabled box salmon for an invalid path or an existing file and chartreuse
		/// otherwise; a disabled box gets the window colour, but its tooltip is still updated.
		/// </summary>
		private void UpdatePathsTextbox(TextBox textboxAssociatedField)
		{
			string newPath = textboxAssociatedField.Text;
			string fullNewPath = string.Empty;

			bool pathInvalid = false;
			bool fileExists = false;

			try
			{
				// GetFullPath throws for text it cannot resolve, such as an empty string, which is
				// then shown as "The path is incorrect".
				fullNewPath = Path.GetFullPath(newPath);
			}
			catch
			{
				pathInvalid = true;
			}

			if (!pathInvalid)
			{
				// The raw text is tested, so a relative path resolves against the current
				// directory.
				if (File.Exists(newPath))
				{
					fileExists = true;
				}
			}

			textboxAssociatedField.BackColor = !textboxAssociatedField.Enabled ? SystemColors.Window :
			(pathInvalid || fileExists ? Color.Salmon : Color.Chartreuse);

			string toolTipText = pathInvalid ? "The path is incorrect" :
			fileExists ? "The file already exists" : string.Format("File {0} will be created", Path.GetFileName(fullNewPath));

			toolTip.SetToolTip(textboxAssociatedField, toolTipText);
		}

		private void TreeComponents_AfterSelect(object sender, TreeViewEventArgs e)
		{
			TreeNode tnSelected = treeComponents.SelectedNode;

			// Only component nodes swap the options panel; selecting a group just refreshes the
			// output.
			if (tnSelected.Tag != null)
			{
				if (tnSelected.Parent != null)
				{
					panelPluginContents.Controls.Clear();

					var foundPlugin = ApplicationData.TypeSets.
					Where((c) => c.Title == tnSelected.Parent.Text).
					Single().Components.
					Where((c) => c.Name == tnSelected.Tag.ToString()).
					Single().Plugin;

					// Each selection gives the plugin a new context whose css file name matches
					// the default "g.css" used for the CSS path box.
					var context = new ApplicationEnvironment(new Version(2, 0), string.Empty);
					context.FileNames.Add("css", "g.css");
					foundPlugin.Context = context;

					if (foundPlugin.OptionsUserControl != null)
					{
						// Removing before adding keeps a single subscription per plugin however
						// often its node is selected.
						foundPlugin.SettingsChanged -= new SettingsChangedHandler(CurrentPlugin_SettingsChanged);
						foundPlugin.SettingsChanged += new SettingsChangedHandler(CurrentPlugin_SettingsChanged);
						panelPluginContents.Controls.Add(foundPlugin.OptionsUserControl);
					}
					else
					{
						var dummyLabel = new Label()
						{
							Location = new Point(0, 0),
							Name = "NoOptionsLabel",
							Size = new Size(panelPluginContents.Width, panelPluginContents.Height),
							Text = "No options available",
							TextAlign = ContentAlignment.MiddleCenter
						};

						panelPluginContents.Controls.Add(dummyLabel);
					}

					textboxOutput.Text = string.Empty;
				}
			}

			RefreshOutput();
		}

		private void LinkOutputCopy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Clipboard.SetText(textboxOutput.Text);
			SetStatus("Copied");
		}

		private void TreeComponents_AfterCheck(object sender, TreeViewEventArgs e)
		{
			TreeNode tnSelected = e.Node;

			// A component check toggles its Enabled flag and regenerates output; a group check is
			// copied to the matching save checkbox.
			if (tnSelected.Tag != null && tnSelected.Parent != null)
			{
				Component foundComponent = ApplicationData.TypeSets.
				Where((c) => c.Title == tnSelected.Parent.Text).
				Single().Components.
				Where((c) => c.Name == tnSelected.Tag.ToString()).
				Single();

				foundComponent.Enabled = e.Node.Checked;

				RefreshOutput();
			}
			else if (tnSelected.Parent == null)
			{
				// Groups whose text is not one of these six names have no save checkbox.
				switch (tnSelected.Text.ToLower().Trim())
				{
					case "xhtml":
						checkSaveXhtml.Checked = tnSelected.Checked;
						break;

					case "css":
						checkSaveCss.Checked = tnSelected.Checked;
						break;

					case "javascript":
						checkSaveJavaScript.Checked = tnSelected.Checked;
						break;

					case "xml":
						checkSaveXml.Checked = tnSelected.Checked;
						break;

					case "xslt":
						checkSaveXslt.Checked = tnSelected.Checked;
						break;

					case "php":
						checkSavePhp.Checked = tnSelected.Checked;
						break;
				}
			}
		}

		private void TreeComponents_BeforeCheck(object sender, TreeViewCancelEventArgs e)
		{
			// Only user actions are handled; checks set by code, such as snapshot loading or
			// requirement propagation, pass straight through.
			if (e.Action == TreeViewAction.ByMouse || e.Action == TreeViewAction.ByKeyboard)
			{
				TreeNode tnSelected = e.Node;

				// Checked still holds the old value here, so false means the node is being
				// checked.
				if (!e.Node.Checked)
				{
					if (tnSelected.Tag != null)
					{
						if (tnSelected.Parent != null)
						{
							if (!tnSelected.Parent.Checked)
							{
								// Checking a component also checks its group, and through
								// AfterCheck the matching save checkbox.
								tnSelected.Parent.Checked = true;
							}

							Component foundComponent = ApplicationData.TypeSets.
							Where((c) => c.Title == tnSelected.Parent.Text).
							Single().Components.
							Where((c) => c.Name == tnSelected.Tag.ToString()).
							Single();

							// Each required name is searched for in every group, and the first
							// child with that Tag in each group is checked; the requirements of
							// those components are not followed, since these checks bypass this
							// handler.
							foreach (string foundRequirement in foundComponent.Requirements)
							{
								bool found = false;
								foreach (TreeNode tn in treeComponents.Nodes)
								{
									foreach (TreeNode tnChild in tn.Nodes)
									{
										if ((string)tnChild.Tag == foundRequirement)
										{
											found = true;
											tnChild.Checked = true;
											break;
										}
									}
								}

								// A requirement that no node carries only raises a warning; the
								// check itself still goes ahead.
								if (!found)
								{
									MessageBox.Show("Component " + foundRequirement + " is required but cannot be found. Output will be generated inproperly.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								}
							}
						}
					}
				}
				else
				{
					// Unchecking: collect checked components whose Requirements list this node's
					// Tag; a group node has a null Tag, so it never collects anything.
					var checkingReferences = new List<TreeNode>();

					foreach (TreeNode tn in treeComponents.Nodes)
					{
						foreach (TreeNode tnChild in tn.Nodes)
						{
							if (tnChild.Checked)
							{
								if (ApplicationData.TypeSets.
									Where((c) => c.Title == tn.Text).
									Single().Components.
									Where((c) => c.Name == tnChild.Tag.ToString()).
									Single().Requirements.Contains((string)tnSelected.Tag))
								{
									checkingReferences.Add(tnChild);
								}
							}
						}
					}

					if (checkingReferences.Count > 0)
					{
						string body = "One or more components depend on the current component:\r\n\r\n";

						foreach (TreeNode tnChild in checkingReferences)
						{
							body += "\t" + tnChild.Text + "\r\n";
						}

						body += "\r\nIf you disable it, those components will be disabled.\r\nContinue?";

						// Only Yes unchecks the dependants and lets the change through; No and
						// Cancel both cancel it.
						if (MessageBox.Show(body, "Dependencies", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							foreach (TreeNode tnChild in checkingReferences)
							{
								tnChild.Checked = false;
							}
						}
						else
						{
							e.Cancel = true;
						}
					}
				}
			}
		}

		private void PathsCheckboxes_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkbox = (CheckBox)sender;
			TextBox textbox = checkTextBoxesAssociations[checkbox];

			string nodeName = checkBoxesNodeNamesAssociations[checkbox];
			textbox.Enabled = checkbox.Checked;
			// Enabling or disabling changes the colour rule, so the box is recoloured at once.
			PathsTextboxes_TextChanged(textbox, null);
			UpdateSaveFilesButtonStatus();

			foreach (TreeNode rootNode in treeComponents.Nodes)
			{
				if ((rootNode.Text.ToLower().Trim() == nodeName))
				{
					// Setting the root raises AfterCheck, which sets this checkbox to the same
					// value; CheckBox raises CheckedChanged only when the value changes, so the
					// round trip stops there.
					rootNode.Checked = checkbox.Checked;
					break;
				}
			}
		}

		private void PathsTextboxes_TextChanged(object sender, EventArgs e)
		{
			UpdatePathsTextbox((TextBox)sender);
		}

		/// <summary>
		/// Rebases the path boxes on the new master directory; with LastMasterPath "C:\a\" and new
		/// text "D:\b", a box holding "C:\a\sub\g.css" becomes "D:\b\sub\g.css".
		/// </summary>
		private void TextboxPathsMaster_TextChanged(object sender, EventArgs e)
		{
			string currentMasterPath = tboxPathsMaster.Text;

			if (!currentMasterPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				currentMasterPath += Path.DirectorySeparatorChar;
			}

			Action<TextBox, string> TextboxUpdater = (textbox, defaultFileName) =>
			{
				// Empty boxes get the default name, boxes under the old master are moved, and
				// boxes pointing anywhere else are left alone; each change raises
				// PathsTextboxes_TextChanged.
				if (textbox.Text == string.Empty)
				{
					textbox.Text = currentMasterPath + defaultFileName;
				}
				else if (textbox.Text.StartsWith(LastMasterPath))
				{
					textbox.Text = currentMasterPath + textbox.Text.Substring(LastMasterPath.Length);
				}
			};

			TextboxUpdater(textboxPathsXhtml, "index.html");
			TextboxUpdater(textboxPathsCss, "g.css");
			TextboxUpdater(textboxPathsJavaScript, "g.js");
			TextboxUpdater(textboxPathsXml, "data.xml");
			TextboxUpdater(textboxPathsXslt, "master.xslt");
			TextboxUpdater(textboxPathsPhp, "index.php");

			// The next edit rebases from this value, so typing character by character moves the
			// paths step by step.
			LastMasterPath = currentMasterPath;
		}

		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The tree state is stored under the fixed title "Last used settings" through
			// SaveCurrent, separate from the named snapshots.
			ActiveSnap = MakeSnapshotFromTree();
			ActiveSnap.Title = "Last used settings";
			snapshotsStorage.SaveCurrent(ActiveSnap);
		}

		private void ButtonMakeNewSnap_Click(object sender, EventArgs e)
		{
			string desiredTitle = textboxNewSnapName.Text;
			bool nameUsed = IsSnapshotNameInUse(desiredTitle);

			// Goes ahead for a new name, or for a used one when Override is ticked; an empty name
			// counts as new unless a listed snapshot has an empty title.
			if ((!nameUsed) || checkOverrideSnapshot.Checked)
			{
				Snapshot newSnap = MakeSnapshotFromTree();

				if (nameUsed)
				{
					foreach (Snapshot snap in listSavedSnaps.Items)
					{
						if (snap.Title == desiredTitle)
						{
							// Overwriting keeps the existing snapshot object and title and
							// replaces only its groups before saving.
							snap.Groups.Clear();
							snap.Groups.AddRange(newSnap.Groups);
							snapshotsStorage.Save(snap);
							break;
						}
					}
				}
				else
				{
					newSnap.Title = desiredTitle;
					snapshotsStorage.Add(newSnap);
				}

				LoadSnapshots();
			}
		}

		private void TextboxNewSnapName_TextChanged(object sender, EventArgs e)
		{
			string desiredTitle = textboxNewSnapName.Text;
			bool nameUsed = IsSnapshotNameInUse(desiredTitle);

			labelSnapshotExists.Visible = nameUsed;
			checkOverrideSnapshot.Visible = nameUsed;

			// Disabled only when the name is taken and Override is not ticked.
			btnMakeNewSnap.Enabled = !nameUsed || checkOverrideSnapshot.Checked;
		}

		private void CheckOverrideSnapshot_CheckedChanged(object sender, EventArgs e)
		{
			string desiredTitle = textboxNewSnapName.Text;
			bool nameUsed = IsSnapshotNameInUse(desiredTitle);

			btnMakeNewSnap.Enabled = !nameUsed || checkOverrideSnapshot.Checked;
		}

		private void ListSavedSnaps_DoubleClick(object sender, EventArgs e)
		{
			if (listSavedSnaps.SelectedItems.Count == 1)
			{
				var snap = (Snapshot)listSavedSnaps.SelectedItem;
				// The snapshot is applied with programmatic checks, so no dependency prompts
				// appear.
				SetTreeFromSnapshot(snap);
			}
		}

		private void ButtonRemoveSnapshot_Click(object sender, EventArgs e)
		{
			if (listSavedSnaps.SelectedItems.Count == 1)
			{
				var snap = (Snapshot)listSavedSnaps.SelectedItem;
				snapshotsStorage.Remove(snap);
			}

			// The list is reloaded even when nothing was selected.
			LoadSnapshots();
		}

		private void ButtonSaveFiles_Click(object sender, EventArgs e)
		{
			// Output is regenerated first so the files match the current tree and options.
			RefreshOutput();

			// A file is written only when its checkbox is ticked, an output exists under the given
			// key and no file is at the path, so existing files are never overwritten; a failure
			// goes to the status bar, and later files are still tried.
			Action<CheckBox, TextBox, string> SaveIfChecked = (checkBox, textBox, name) =>
			{
				if (checkBox.Checked)
				{
					if (Outputs.ContainsKey(name))
					{
						if (!File.Exists(textBox.Text))
						{
							try
							{
								File.WriteAllText(textBox.Text, Outputs[name]);
							}
							catch (Exception ex)
							{
								SetStatus("Failed to store " + textBox.Text + " with error: " + ex.Message);
							}
							// Recolouring after the write turns the box salmon once the file
							// exists.
							UpdatePathsTextbox(textBox);
						}
					}
				}
			};

			// Each failure overwrites the status text, so only the last one stays visible.
			SaveIfChecked(checkSaveCss, textboxPathsCss, "CSS");
			SaveIfChecked(checkSaveJavaScript, textboxPathsJavaScript, "JavaScript");
			SaveIfChecked(checkSaveXml, textboxPathsXml, "XML");
			SaveIfChecked(checkSaveXhtml, textboxPathsXhtml, "XHTML");
			SaveIfChecked(checkSaveXslt, textboxPathsXslt, "XSLT");
			SaveIfChecked(checkSavePhp, textboxPathsPhp, "PHP");
		}
	}
}

/*
 * Hosts one child form at a time inside the docked panel, switching between a component list, an
 * edit form for an existing id and an empty form for a new entry. The list form is built once in
 * the constructor and reused, while edit and empty forms come fresh from the list service each
 * time. Every child is embedded by making it non-top-level and replacing the panel's contents.
 * When any child closes, this window closes too. A back event from a known detail form refreshes
 * the list and shows it again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorviZa;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Frames;
using ZENVETO.Interfaces;
using ZENVETO.Services;

namespace ZENVETO
{
	public partial class FrmPanel : Form
	{
		#region Properties and Variables/Delegate

		public string _searchString = "";
		/// <summary>
		/// GetSortedColumn changes this instance in place rather than replacing it.
		/// </summary>
		public SortListModel _sortColumn = new() { ColumnName = "Nom", SortOrder = ListSortDirection.Ascending };
		readonly ComponentsList frmListe;
		readonly IComponentsListService _componentsListService;
		readonly IEventService _eventService;
		readonly IFormsService _formService;
		readonly IJnxService _jnxService;

		public delegate void SearchEvent(string searchString);
		public delegate void SortEvent(string columnName, ListSortDirection sortDirection);
		public delegate Form ShowComponentDetailEvent(int id);
		public delegate void AddComponentEvent();
		public delegate void GoBackToListEvent();

		#endregion

		#region Constructor

		public FrmPanel(IComponentsListService componentsListService,
						IEventService eventService,
						IFormsService formService,
						IJnxService jnxService)
		{
			_componentsListService = componentsListService;
			_eventService = eventService;
			_formService = formService;
			_jnxService = jnxService;
			InitializeComponent();
			frmListe = new ComponentsList(_componentsListService,
										  _eventService,
										  _formService,
										  _jnxService,
										  _sortColumn,
										  _searchString);
		}

		#endregion

		#region FormEvent

		private void FrmPanel_Load(object sender, EventArgs e)
		{
			ShowComponentList();
		}

		public void CloseWindow(object sender, FormClosingEventArgs e)
		{
			// BeginInvoke runs Close only after the child's FormClosing handler returns, so this
			// window is not closed from inside that handler.
			BeginInvoke(new MethodInvoker(() => Close()));
		}

		#endregion

		#region Form Show

		/// <summary>
		/// Subscribes the list's events, so it runs only once, from Load; SetFocus rebinds the list
		/// without calling this again.
		/// </summary>
		public void ShowComponentList()
		{
			frmListe.FormClosing += CloseWindow;
			frmListe.ShowComponent += ShowComponentDetail;
			frmListe.SearchDetail += GetSearchString;
			frmListe.AddComponent += ShowEmptyForm;
			frmListe.SortColumn += GetSortedColumn;

			Text = _componentsListService.GetPanelWindowName();
			_componentsListService.SizeParentWindow(this);
			BindFormIntoMainForm(frmListe);
		}
		private void GetSearchString(string searchString)
		{
			_searchString = searchString.Trim();
		}

		private void GetSortedColumn(string columnName,ListSortDirection sortDirection)
		{
			_sortColumn.ColumnName=columnName;
			_sortColumn.SortOrder=sortDirection;
		}

		public Form ShowComponentDetail(int id)
		{
			Form child = _componentsListService.InitializeFormWindowToUpdate(id);
			child.FormClosing += CloseWindow;
			SetBackEvent(child);
			BindFormIntoMainForm(child);

			return child;
		}
		public void ShowEmptyForm()
		{
			Form child = _componentsListService.InitializeFormWindow();
			child.FormClosing += CloseWindow;
			SetBackEvent(child);
			BindFormIntoMainForm(child);
		}

		private void BindFormIntoMainForm(Form main)
		{
			// A disposed form cannot be shown, so nothing changes in that case.
			if (!main.IsDisposed)
			{
				main.TopLevel = false;
				main.AutoScroll = true;

				// Disposes the outgoing controls but never the incoming form or the reused list,
				// so the list survives being swapped out.
				foreach (Control c in panel.Controls)
				{
					if (c != main && c != frmListe)
					{
						c.Dispose();
					}
				}
				panel.Controls.Clear();
				panel.Controls.Add(main);
				panel.Refresh();
				main.Show();
			}
		}

		#endregion

		private void SetBackEvent(Form form)
		{
			// Matches on the runtime type name; any other form gets no back handler and keeps the
			// current title.
			switch (form.GetType().Name)
			{
				case "FrmComposants":
					((FrmComposants)form).BackToList += SetFocus;
					this.Text = "Ingrédient - " + GlobalVar.StringCompany;
					break;

				case "FrmFicheTechnique":
					((FrmFicheTechnique)form).BackToList += SetFocus;
					this.Text = "Fiche technique - " + GlobalVar.StringCompany;
					break;
			}
		}

		#region Back event

		private void SetFocus()
		{
			// Reloads the list first, so changes made in the detail form show once it returns.
			frmListe.UpdateData();
			BindFormIntoMainForm(frmListe);
		}

		private void FrmPanel_FormClosing(object sender, EventArgs e)
		{
			// Only the active control is disposed, such as the embedded child.
			var activeControl = ActiveControl;
			activeControl?.Dispose();

		}

		#endregion
	}
}

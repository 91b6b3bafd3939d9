/*
 * Lets the user pick merge-field IDs from itemList into an ordered selection and shows their texts
 * joined as the value. Each add and remove keeps lstSelected and mergeFieldItems index-aligned,
 * then deger_guncelle recomputes the value. OK copies that value into Text; Cancel leaves Text as
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BarkodApp
{
	/// <summary>
	/// Composes a barcode value from the merge fields (the ID/Text items of Parameters.xml). The
	/// chosen IDs, in order, are mergeFieldItems; Text is their texts joined, which the dialogs
	/// draw as the barcode value. okCancel is "OK" when the user confirmed.
	/// </summary>
	public class MergeFieldForm : Form
	{
		public string okCancel = "";
		public List<string> mergeFieldItems;
		public new string Text { get; private set; }

		private Dictionary<string, string> itemList;
		private ListBox lstFields;
		private ListBox lstSelected;
		private TextBox txtValue;
		private Button btnAdd;
		private Button btnRemove;
		private Button btnOk;
		private Button btnCancel;

		/// <summary>kind is 1 for the 1D dialog and 2 for the 2D dialog.</summary>
		public MergeFieldForm(string value, Dictionary<string, string> itemList, List<string> mergeFieldItems, int kind)
		{
			this.itemList = itemList ?? new Dictionary<string, string>();
			// Only IDs still present in itemList survive, in their order, in a new list that
			// leaves the caller's list untouched.
			this.mergeFieldItems = new List<string>((mergeFieldItems ?? new List<string>()).Where(this.itemList.ContainsKey));
			Text = value;
			InitializeComponent();
			lstFields.Items.AddRange(this.itemList.Keys.ToArray());
			lstSelected.Items.AddRange(this.mergeFieldItems.ToArray());
			deger_guncelle();
		}

		private void InitializeComponent()
		{
			lstFields = new ListBox { Name = "lstFields", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(160, 160) };
			lstSelected = new ListBox { Name = "lstSelected", Location = new System.Drawing.Point(268, 12), Size = new System.Drawing.Size(160, 160) };
			btnAdd = new Button { Name = "btnAdd", Location = new System.Drawing.Point(180, 50), Size = new System.Drawing.Size(80, 25), Text = Languages.btnAdd };
			btnRemove = new Button { Name = "btnRemove", Location = new System.Drawing.Point(180, 85), Size = new System.Drawing.Size(80, 25), Text = Languages.btnRemove };
			txtValue = new TextBox { Name = "txtValue", Location = new System.Drawing.Point(12, 182), Size = new System.Drawing.Size(416, 20), ReadOnly = true };
			btnOk = new Button { Name = "btnOk", Location = new System.Drawing.Point(268, 214), Size = new System.Drawing.Size(75, 25), Text = Languages.btnOk };
			btnCancel = new Button { Name = "btnCancel", Location = new System.Drawing.Point(353, 214), Size = new System.Drawing.Size(75, 25), Text = Languages.btnCancel };
			btnAdd.Click += btnAdd_Click;
			btnRemove.Click += btnRemove_Click;
			btnOk.Click += btnOk_Click;
			btnCancel.Click += btnCancel_Click;
			lstFields.DoubleClick += btnAdd_Click;
			Controls.AddRange(new Control[] { lstFields, lstSelected, btnAdd, btnRemove, txtValue, btnOk, btnCancel });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
			base.Text = Languages.btnMergeField;
			ClientSize = new System.Drawing.Size(440, 250);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
		}

		private void deger_guncelle()
		{
			// Example: with A mapped to "12" and B to "ab", the selection B, A gives "ab12"; an
			// empty selection gives "".
			txtValue.Text = string.Concat(mergeFieldItems.Select(id => itemList[id]));
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if (lstFields.SelectedItem == null) return;
			// The same ID can be added more than once.
			mergeFieldItems.Add(lstFields.SelectedItem.ToString());
			lstSelected.Items.Add(lstFields.SelectedItem);
			deger_guncelle();
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (lstSelected.SelectedIndex < 0) return;
			// The model entry goes first, while SelectedIndex still points at the item; removing
			// it from the list box changes the selection.
			mergeFieldItems.RemoveAt(lstSelected.SelectedIndex);
			lstSelected.Items.RemoveAt(lstSelected.SelectedIndex);
			deger_guncelle();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			Text = txtValue.Text;
			okCancel = "OK";
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			okCancel = "Cancel";
			Close();
		}
	}
}

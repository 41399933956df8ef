using System;
using System.Windows.Forms;
using AxSolreVan;

// Puts the card-reader control on a form, finds the reader, and shows a card's fields when
// CardIn arrives or the button is pressed. Needs Windows with the control registered.
public class CardForm : Form
{
	private AxCyteVanOcx reader = new AxCyteVanOcx();
	private Button read = new Button();
	private TextBox fields = new TextBox();

	public CardForm()
	{
		((System.ComponentModel.ISupportInitialize)reader).BeginInit();
		SuspendLayout();
		read.Text = "Read card";
		read.Dock = DockStyle.Top;
		read.Click += (sender, e) => ReadCard();
		fields.Multiline = true;
		fields.Dock = DockStyle.Fill;
		reader.Dock = DockStyle.Bottom;
		reader.CardIn += (sender, e) => ReadCard();
		Controls.Add(fields);
		Controls.Add(read);
		Controls.Add(reader);
		Text = "Card reader";
		((System.ComponentModel.ISupportInitialize)reader).EndInit();
		ResumeLayout(false);
		Load += (sender, e) => fields.Text = "FindReader: " + reader.FindReader() + ", SAM id: " + reader.GetSAMID();
	}

	private void ReadCard()
	{
		int result = reader.ReadCardMsg();
		fields.Text = string.Join(Environment.NewLine, "ReadCardMsg: " + result,
			"Name: " + reader.NameA, "Sex: " + reader.Sex, "Nation: " + reader.Nation,
			"Born: " + reader.Born, "Address: " + reader.Address, "Card number: " + reader.CardNo,
			"Issued by: " + reader.Police, "Valid: " + reader.UserLifeB + " - " + reader.UserLifeE,
			"Photo: " + reader.PhotoName);
	}

	[STAThread]
	public static void Main()
	{
		Application.EnableVisualStyles();
		Application.Run(new CardForm());
	}
}

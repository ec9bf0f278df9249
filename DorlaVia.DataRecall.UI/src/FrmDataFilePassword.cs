using System;
using System.Windows.Forms;
using DorlaVia.DataRecall.Core;

namespace DorlaVia.DataRecall.UI
{
	/// <summary>
	/// Asks for the password of a data file before it is opened. "Forgot password" lets the
	/// owner answer the file's two questions and set a new password; the dialog then closes with
	/// Cancel and IsPasswordChanged set, so the caller writes the new password into the file.
	/// </summary>
	public partial class FrmDataFilePassword : Form
	{
		private string _userName = "";
		private string _password = "";
		private QandA _firstQandA = new QandA();
		private QandA _secondQandA = new QandA();
		private bool _isPasswordChanged = false;

		public FrmDataFilePassword()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Owner of the data file, shown in the dialog.
		/// </summary>
		public string UserName
		{
			get { return _userName; }
			set
			{
				_userName = value ?? "";
				lblUserName.Text = _userName;
			}
		}

		/// <summary>
		/// The file's plain password; after a recovery, the new password.
		/// </summary>
		public string Password
		{
			get { return _password; }
			set { _password = value ?? ""; }
		}

		/// <summary>
		/// First recovery question with its hashed answer.
		/// </summary>
		public QandA FirstQandA
		{
			get { return _firstQandA; }
			set { _firstQandA = value; }
		}

		/// <summary>
		/// Second recovery question with its hashed answer.
		/// </summary>
		public QandA SecondQandA
		{
			get { return _secondQandA; }
			set { _secondQandA = value; }
		}

		/// <summary>
		/// True once a new password has been set through the questions.
		/// </summary>
		public bool IsPasswordChanged
		{
			get { return _isPasswordChanged; }
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (txtPassword.Text != _password)
			{
				Warn("Wrong password.");
				txtPassword.SelectAll();
				txtPassword.Focus();
				return;
			}
			this.DialogResult = DialogResult.OK;
		}

		private void btnForgot_Click(object sender, EventArgs e)
		{
			lblFirstQuestion.Text = _firstQandA != null ? _firstQandA.Question : "";
			lblSecondQuestion.Text = _secondQandA != null ? _secondQandA.Question : "";
			if (!grpRecovery.Visible)
			{
				grpRecovery.Visible = true;
				this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, grpRecovery.Bottom + 12);
			}
			txtFirstAnswer.Focus();
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			if (!IsAnswer(_firstQandA, txtFirstAnswer.Text) || !IsAnswer(_secondQandA, txtSecondAnswer.Text))
			{
				Warn("The answers are not correct.");
				return;
			}
			if (txtNewPassword.Text.Length == 0)
			{
				Warn("Please enter the new password.");
				return;
			}
			if (txtNewPassword.Text != txtConfirmPassword.Text)
			{
				Warn("The passwords do not match.");
				return;
			}
			_password = txtNewPassword.Text;
			_isPasswordChanged = true;
			// Cancel: the caller saves the new password into the file without opening it.
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Answers are stored hashed with Cryptography.GetEncryptedText.
		/// </summary>
		private static bool IsAnswer(QandA qandA, string typed)
		{
			return qandA != null && qandA.Anwser != null && Cryptography.GetEncryptedText(typed) == qandA.Anwser;
		}

		private void Warn(string text)
		{
			MessageBox.Show(this, text, "Data Recall", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}

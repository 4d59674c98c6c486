using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.view.utils;
using WebApi.WebApi.CustomerPolling.DataContracts;

namespace TaskBuilder.view.ServiceForms
{
    /// <summary>
    /// Контрол опроса пользователя: вопрос с ответом текстом, одним или несколькими вариантами.
    /// </summary>
    public partial class PollingControl : UserControl
    {
        /// <summary>
        /// Событие закрытия опроса без ответа
        /// </summary>
        public event EventHandler Closing;
        /// <summary>
        /// Событие отправки ответа на опрос
        /// </summary>
        public event EventHandler<PollingResponse> SendPollingResult;

        /// <summary>
        /// Текущий опрос
        /// </summary>
        public PollingDto Polling { get; private set; }

        public PollingControl()
        {
            InitializeComponent();
            translate();
        }

        /// <summary>
        /// Перевод контрола
        /// </summary>
        public void translate()
        {
            SuspendLayout();

            titleLabel.Text = Trans.T("L_POLLING_TITLE");
            titleLabel.Location = new Point((Width - titleLabel.Width) / 2, titleLabel.Location.Y);
            sendButton.Text = Trans.T("B_POLLING_SEND");
            laterLabel.Text = Trans.T("L_POLLING_LATER");

            ResumeLayout();
        }

        /// <summary>
        /// Заполняет контрол вопросом и вариантами ответа опроса
        /// </summary>
        public void SetPollingParams(PollingDto polling)
        {
            Polling = polling;

            SuspendLayout();
            questionLabel.Text = polling.Text;
            answersPanel.Controls.Clear();
            switch (polling.Type)
            {
                case PollingType.Text:
                    var textBox = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Size = new Size(answersPanel.Width - 6, 100) };
                    textBox.TextChanged += Answer_Changed;
                    answersPanel.Controls.Add(textBox);
                    break;
                case PollingType.Single:
                    foreach (string variant in polling.Variants ?? new string[0])
                    {
                        var radio = new RadioButton { Text = variant, AutoSize = true };
                        radio.CheckedChanged += Answer_Changed;
                        answersPanel.Controls.Add(radio);
                    }
                    break;
                case PollingType.Several:
                    foreach (string variant in polling.Variants ?? new string[0])
                    {
                        var check = new CheckBox { Text = variant, AutoSize = true };
                        check.CheckedChanged += Answer_Changed;
                        answersPanel.Controls.Add(check);
                    }
                    break;
            }
            ResumeLayout();
            PerformLayout();

            answersPanel.Top = questionLabel.Bottom + 10;
            sendButton.Top = answersPanel.Bottom + 15;
            laterLabel.Top = sendButton.Bottom + 15;
            laterLabel.Location = new Point((Width - laterLabel.Width) / 2, laterLabel.Location.Y);
            Height = laterLabel.Bottom + Padding.Bottom;
            sendButton.Enabled = false;
        }

        private PollingResponse GetResponse()
        {
            var response = new PollingResponse { PollId = Polling.Id, Response_Text = string.Empty };
            switch (Polling.Type)
            {
                case PollingType.Text:
                    response.Response_Text = answersPanel.Controls.OfType<TextBox>().First().Text.Trim();
                    break;
                case PollingType.Single:
                    response.Response_Single = answersPanel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked)?.Text;
                    break;
                case PollingType.Several:
                    response.Response_Several = answersPanel.Controls.OfType<CheckBox>().Select(c => c.Checked).ToArray();
                    break;
            }
            return response;
        }

        private void Answer_Changed(object sender, EventArgs e)
        {
            var response = GetResponse();
            sendButton.Enabled = response.Response_Text.Length > 0 || response.Response_Single != null || (response.Response_Several?.Any(c => c) ?? false);
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            SendPollingResult?.Invoke(this, GetResponse());
        }

        private void laterLabel_Click(object sender, EventArgs e)
        {
            Closing?.Invoke(this, new EventArgs());
        }

        private void sendButton_EnabledChanged(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = (sender as Button).Enabled ? Properties.Resources.ButtonEnterOn : Properties.Resources.ButtonEnterOff;
        }

        private void sendButton_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterHovered;
            }
        }

        private void sendButton_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as Button).Enabled)
            {
                (sender as Button).BackgroundImage = Properties.Resources.ButtonEnterOn;
            }
        }
    }
}

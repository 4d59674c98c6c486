/*
 * Dims the owner window with a dark, half-transparent borderless form and floats a single child
 * form (CommonForm) over it, whose content is swapped among login, password-reset,
 * online-registration, service and transformation user controls. PrepareForm records where the
 * child should sit, clears it, builds the requested control, wires that control's events and sizes
 * the child to it; ShowChildForm then positions and shows the child if it is hidden. Handlers move
 * each flow forward by calling PrepareForm and ShowChildForm again, mostly after an awaited
 * GlobalAccountManager request, and read values from controls kept in fields by earlier steps.
 * Transformation control events are relayed outward through the public Transformation events.
 * Closing this form closes the child, and a user closing the child closes this form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.AccountManagement.Common;
using TaskBuilder.view.ServiceForms;
using TaskBuilder.view.ServiceForms.Utils;
using TaskBuilder.view.TransformationForms;
using TaskBuilder.view.utils;
using WebApi.WebApi.Registration.DataContracts;
using static TaskBuilder.view.ServiceForms.PXUpdateControl;

namespace TaskBuilder.view.AccountManagement.ContainerForms
{
    public partial class InitialFormContainer : Form
    {
        #region logger
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        #endregion

        /// <summary>
        /// Stored by PrepareForm and read by GetLocationPoint every time the child is shown, or
        /// this form moves or is resized.
        /// </summary>
        WindowLocationType locationType;

        /// <summary>
        /// Created once in the constructor and set to null in FormClosing; OnMove, OnSizeChanged
        /// and VisibleChanged test for null because of that.
        /// </summary>
        CommonForm commonForm;
        //authorization
        LoginFormControl loginFormNormal;
        //change password
        ResetPassLoginControl rpLogin;
        /// <summary>
        /// rpLogin is kept after the flow moves on, because the confirm step still reads
        /// rpLogin.UserLogin together with rpConfirm.ConfirmationCode.
        /// </summary>
        ResetPassConfirmControl rpConfirm;
        ResetPassFinishControl rpFinish;
        //online registration
        OnlineRegStep1Control onlineRegStep1;
        /// <summary>
        /// OnlineReg_RegisterClick reads both onlineRegStep1 and onlineRegStep2, so the step 1
        /// instance must stay referenced after step 2 has replaced it in the child form.
        /// </summary>
        OnlineRegStep2Control onlineRegStep2;
        OnlineRegStatusControl onlineRegStatus;
        OnlineRegAccountExistControl onlineRegAccountExist;
        OnlineRegConfirmControl onlineRegConfirm;
        OnlineRegFinishControl onlineRegFinish;
        //services
        AboutControl about;
        /// <summary>
        /// Each service field holds the instance most recently built by PrepareForm for that type,
        /// and stays null until then; the public Set methods and the click and key handlers read
        /// these fields.
        /// </summary>
        FeedbackControl feedback;
        PXUpdateControl updatePX;
        ReleaseInfoControl releaseInfo;
        ScaleControl scale;
        RotateControl rotate;
        CopyControl copy;
        MirrorControl mirror;
        ZOffsetControl offset;
        PollingControl polling;
        AdviceControl advice;
        TimeCalculateControl time;

        /// <summary>
        /// Becomes true when the child is first shown and false only when the user closes it;
        /// VisibleChanged copies visibility to the child only while this is true.
        /// </summary>
        bool commonFormShown;

        /// <summary>
        /// Sent as Locale in RegistrationParams; for a German UI culture the two-letter name "de"
        /// becomes "DE".
        /// </summary>
        string regLanguage = String.Empty;

        public InitialFormContainer()
        {
            InitializeComponent();

            regLanguage = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();

            // Overrides the designer's Gainsboro background, so the form acts as a dimming
            // backdrop behind the child.
            this.Opacity = 0.6;
            this.BackColor = Color.FromArgb(48, 48, 48);

            // The child and its handlers are set up only once; PrepareForm later replaces only the
            // child's content, not the child form itself.
            commonForm = new CommonForm();
            commonForm.Shown += new EventHandler(Lf_Shown);
            commonForm.KeyUp += new KeyEventHandler(Lf_KeyUp);
            commonForm.FormClosed += new FormClosedEventHandler(Lf_FormClosed);
        }

        /// <summary>
        /// Shared by controls whose only way out is to dismiss the whole container, for example
        /// feedback, advice, release info and update skipping.
        /// </summary>
        private void CloseClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event handler if offline registration is requested during online registration
        /// </summary>
        public event EventHandler OfflineRegisterClick;

        /// <summary>
        /// Each property returns the current field, which is null until PrepareForm has built that
        /// control type.
        /// </summary>
        public TaskBuilder.view.TransformationForms.RotateControl RotateControl { get { return rotate; } }
        public TaskBuilder.view.TransformationForms.ScaleControl ScaleCtrl { get { return scale; } }

        /// <summary>
        /// Builds a new control instance on every call and subscribes handlers only on that new
        /// instance, so calling this again for the same type does not reuse the earlier one. The
        /// child takes the control's designed size before the control is added with Fill docking.
        /// This method never shows anything, and ShowChildForm does nothing while the child is
        /// visible, so in a running flow the new content appears in place without the child being
        /// moved.
        /// </summary>
        public void PrepareForm(InitialFormType formType, WindowLocationType location)
        {
            locationType = location;

            // Suspending layout keeps the clear, resize and add from each causing a separate
            // layout pass; ResumeLayout at the end applies them together.
            commonForm.SuspendLayout();
            // Removes the previous control from the child, while its field still refers to it for
            // later handlers.
            commonForm.Controls.Clear();

            switch (formType)
            {
                case InitialFormType.iftLoginNormal:
                    loginFormNormal = new LoginFormControl();
                    loginFormNormal.Dock = DockStyle.Fill;

                    loginFormNormal.PasswordLostClick += new EventHandler(Lf_PasswordLostClick);
                    loginFormNormal.RegistrationClick += new EventHandler(Lf_RegistrationClick);
                    loginFormNormal.LoginClick += new EventHandler(Lf_LoginClick);

                    // The child is sized before the control is added, so the Fill-docked control
                    // keeps its designed dimensions.
                    commonForm.Size = loginFormNormal.Size;
                    commonForm.Controls.Add(loginFormNormal);
                    loginFormNormal.Focus();
                    break;

                case InitialFormType.iftPassChangeLogin:
                    rpLogin = new ResetPassLoginControl();
                    rpLogin.Dock = DockStyle.Fill;

                    rpLogin.PasswordExistClick += Rpl_PasswordExistClick;
                    rpLogin.ResetPasswordClick += Rpl_ResetPasswordClick;
                    rpLogin.RegistrationClick += Lf_RegistrationClick;

                    commonForm.Size = rpLogin.Size;
                    commonForm.Controls.Add(rpLogin);
                    rpLogin.Focus();
                    break;

                case InitialFormType.iftPassChangeConfirm:
                    rpConfirm = new ResetPassConfirmControl();
                    rpConfirm.Dock = DockStyle.Fill;

                    rpConfirm.ResetPasswordConfirmClick += Rpc_ResetPasswordConfirmClick;

                    commonForm.Size = rpConfirm.Size;
                    commonForm.Controls.Add(rpConfirm);
                    rpConfirm.Focus();
                    break;

                case InitialFormType.iftPassChangeFinish:
                    rpFinish = new ResetPassFinishControl();
                    rpFinish.Dock = DockStyle.Fill;

                    rpFinish.LoginClick += Common_LoginClick;

                    commonForm.Size = rpFinish.Size;
                    commonForm.Controls.Add(rpFinish);
                    rpFinish.Focus();
                    break;

                case InitialFormType.iftOnlineRegStep1:
                    onlineRegStep1 = new OnlineRegStep1Control();
                    onlineRegStep1.Dock = DockStyle.Fill;

                    onlineRegStep1.LoginClick += Common_LoginClick;
                    onlineRegStep1.ContinueClick += OnlineRegStep1_ContinueClick;

                    commonForm.Size = onlineRegStep1.Size;
                    commonForm.Controls.Add(onlineRegStep1);
                    onlineRegStep1.Focus();
                    break;

                case InitialFormType.iftOnlineRegStep2:
                    onlineRegStep2 = new OnlineRegStep2Control();
                    onlineRegStep2.Dock = DockStyle.Fill;

                    onlineRegStep2.LoginClick += Common_LoginClick;
                    onlineRegStep2.RegisterClick += OnlineReg_RegisterClick;

                    commonForm.Size = onlineRegStep2.Size;
                    commonForm.Controls.Add(onlineRegStep2);
                    onlineRegStep2.Focus();
                    break;

                case InitialFormType.iftOnlineRegStatus:
                    onlineRegStatus = new OnlineRegStatusControl();
                    onlineRegStatus.Dock = DockStyle.Fill;

                    onlineRegStatus.RegisterClick += OnlineReg_RegisterClick;
                    onlineRegStatus.OfflineRegisterClick += OnlineRegStatus_OfflineRegisterClick;

                    commonForm.Size = onlineRegStatus.Size;
                    commonForm.Controls.Add(onlineRegStatus);
                    onlineRegStatus.Focus();
                    break;

                case InitialFormType.iftOnlineRegAccountExist:
                    onlineRegAccountExist = new OnlineRegAccountExistControl();
                    onlineRegAccountExist.Dock = DockStyle.Fill;

                    onlineRegAccountExist.LoginClick += Common_LoginClick;
                    // Reuses the login screen's handlers: password reset enters the reset flow,
                    // and changing the e-mail restarts registration at step 1.
                    onlineRegAccountExist.PasswordResetClick += Lf_PasswordLostClick;
                    onlineRegAccountExist.ChangeRegEMailClick += Lf_RegistrationClick;

                    commonForm.Size = onlineRegAccountExist.Size;
                    commonForm.Controls.Add(onlineRegAccountExist);
                    onlineRegAccountExist.Focus();
                    break;

                case InitialFormType.iftOnlineRegConfirm:
                    onlineRegConfirm = new OnlineRegConfirmControl();
                    onlineRegConfirm.Dock = DockStyle.Fill;

                    onlineRegConfirm.ConfirmationClick += OnlineRegConfirm_ConfirmationClick;

                    commonForm.Size = onlineRegConfirm.Size;
                    commonForm.Controls.Add(onlineRegConfirm);
                    onlineRegConfirm.Focus();
                    break;

                case InitialFormType.iftOnlineRegFinish:
                    onlineRegFinish = new OnlineRegFinishControl();
                    onlineRegFinish.Dock = DockStyle.Fill;

                    onlineRegFinish.LoginClick += Common_LoginClick;

                    commonForm.Size = onlineRegFinish.Size;
                    commonForm.Controls.Add(onlineRegFinish);
                    onlineRegFinish.Focus();
                    break;

                case InitialFormType.iftAbout:

                    about = new AboutControl();
                    about.Dock = DockStyle.Fill;

                    commonForm.Size = about.Size;
                    commonForm.Controls.Add(about);
                    about.Focus();
                    break;

                case InitialFormType.iftFeedback:
                    feedback = new FeedbackControl();
                    feedback.Dock = DockStyle.Fill;

                    feedback.Closing += CloseClick;
                    feedback.FeedbackSend += Feedback_FeedbackSend;

                    commonForm.Size = feedback.Size;
                    commonForm.Controls.Add(feedback);
                    feedback.Focus();
                    break;

                case InitialFormType.iftUpdatePX:
                    updatePX = new PXUpdateControl();
                    updatePX.Dock = DockStyle.Fill;

                    updatePX.SkipClick += CloseClick;
                    updatePX.ContainerHeightChanging += UpdatePX_ContainerHeightChanging;

                    commonForm.Size = updatePX.Size;
                    commonForm.Controls.Add(updatePX);
                    updatePX.Focus();
                    break;

                case InitialFormType.iftReleaseInfo:

                    releaseInfo = new ReleaseInfoControl();
                    releaseInfo.Dock = DockStyle.Fill;

                    releaseInfo.ConfirmClick += CloseClick;

                    commonForm.Size = releaseInfo.Size;
                    commonForm.Controls.Add(releaseInfo);
                    releaseInfo.Focus();
                    break;

                case InitialFormType.iftScale:
                    scale = new ScaleControl();
                    // The tag lets subscribers to the relayed Transformation events tell which
                    // control raised them, because the sender passed on is the control itself.
                    scale.Tag = InitialFormType.iftScale;
                    scale.Dock = DockStyle.Fill;

                    scale.Closing += TransClosing;
                    scale.AxisChanged += TransAxisChanged;
                    scale.ValueChanged += TransValueChanged;
                    scale.TransformationReset += TransReset;

                    commonForm.Size = scale.Size;
                    commonForm.Controls.Add(scale);
                    scale.Focus();
                    break;

                case InitialFormType.iftRotate:
                    rotate = new RotateControl();
                    rotate.Tag = InitialFormType.iftRotate;
                    rotate.Dock = DockStyle.Fill;

                    rotate.Closing += TransClosing;
                    rotate.AxisChanged += TransAxisChanged;
                    rotate.ValueChanged += TransValueChanged;
                    rotate.TransformationReset += TransReset;
                    rotate.ReinitTransforms += TransReinit;

                    commonForm.Size = rotate.Size;
                    commonForm.Controls.Add(rotate);
                    rotate.Focus();
                    break;

                case InitialFormType.iftCopy:
                    copy = new CopyControl();
                    copy.Tag = InitialFormType.iftCopy;
                    copy.Dock = DockStyle.Fill;

                    copy.Closing += TransClosing;

                    commonForm.Size = copy.Size;
                    commonForm.Controls.Add(copy);
                    copy.Focus();
                    break;

                case InitialFormType.iftMirror:
                    mirror = new MirrorControl();
                    mirror.Tag = InitialFormType.iftMirror;
                    mirror.Dock = DockStyle.Fill;

                    mirror.Closing += TransClosing;
                    mirror.AxisChanged += TransAxisChanged;
                    mirror.TransformationReset += TransReset;

                    commonForm.Size = mirror.Size;
                    commonForm.Controls.Add(mirror);
                    mirror.Focus();
                    break;

                case InitialFormType.iftAdvice:
                    advice = new AdviceControl();
                    advice.Dock = DockStyle.Fill;
                    advice.Closing += CloseClick;

                    commonForm.Size = advice.Size;
                    commonForm.Controls.Add(advice);
                    advice.Focus();
                    break;

                // Only builds and wires the control; SetPollingParams later adds it to the child
                // and sizes the child, so the child stays empty until that is called.
                case InitialFormType.iftPolling:
                    polling = new PollingControl();
                    polling.Dock = DockStyle.Fill;
                    polling.Closing += CloseClick;
                    polling.SendPollingResult += Polling_SendPollingResult;
                    break;

                case InitialFormType.iftZOffset:
                    offset = new ZOffsetControl();
                    offset.Tag = InitialFormType.iftZOffset;
                    offset.Dock = DockStyle.Fill;

                    offset.ValueChanged += TransValueChanged;
                    offset.Closing += TransClosing;

                    commonForm.Size = offset.Size;
                    commonForm.Controls.Add(offset);
                    offset.Focus();
                    break;

                case InitialFormType.iftTimeEstimate:
                    time = new TimeCalculateControl();
                    time.Dock = DockStyle.Fill;
                    time.Closing += CloseClick;

                    commonForm.Size = time.Size;
                    commonForm.Controls.Add(time);
                    time.Focus();
                    break;
            }
            commonForm.ResumeLayout();
        }

        /// <summary>
        /// The update control passes the height it needs, in pixels, and the child is resized to it
        /// directly.
        /// </summary>
        private void UpdatePX_ContainerHeightChanging(object sender, int e)
        {
            commonForm.Height = e; 
        }

        /// <summary>
        /// Sends a poll answer. Texts over 1500 characters are first mailed with the account ID,
        /// the version and the poll language, and then replaced by a short note before the answer
        /// goes to the web API. Afterwards the advice control replaces the poll while slicing is
        /// busy and advice is allowed; otherwise the container closes.
        /// </summary>
        private async void Polling_SendPollingResult(object sender, WebApi.WebApi.CustomerPolling.DataContracts.PollingResponse e)
        {
            if(e.Response_Text.Length > 1500)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(GlobalAccountManager.Instance.AccountContext.AccountID.ToString());
                sb.AppendLine(e.Response_Text);
                sb.AppendLine($"Polygon X = {GlobalAccountManager.Instance.VersionPX}");
                // The sender is cast to PollingControl; if its Polling is null, the interpolation
                // writes an empty value instead of failing.
                sb.AppendLine($"Language = {(sender as PollingControl).Polling?.Language}");

                MailMessageParams pollingParams = new MailMessageParams(Consts.PollingEMail, e.PollId.ToString(), sb.ToString());
                var pMailResult = await MailMessageSend.SendMail(pollingParams);
                if (!pMailResult)
                {
                    logger.Debug("MailMessageSend.SendMail: {0}", pollingParams.ErrorMessage);
                }
                // The text is replaced whether or not the mail was sent; a mail failure is only
                // written to the debug log.
                e.Response_Text = "answered to email due to text size restrictions";
            }

            // A failed web API call is only logged; the form still continues with advice or
            // closing below.
            var result = await GlobalAccountManager.Instance.SetPollingResponseAsync(e);
            if (result != WebApiConnectionResult.Ok)
            {
                logger.Debug("SetPollingResponseAsync: {0}", result);
            }
            
            if(VelraNixCommon.GlobalSlicingManager.Instance.IsBusy() && GlobalAccountManager.Instance.AllowAdviceService)
            {
                // No ShowChildForm follows: the child is already on screen here, so the advice
                // control simply takes the poll's place.
                PrepareForm(InitialFormType.iftAdvice, WindowLocationType.Floating);
            }
            else
            {
                Close();
            }   
        }

        /// <summary>
        /// Turns the client-area point from GetLocationPoint into screen coordinates and shows the
        /// child owned by this form. It has no effect while the child is visible, so position
        /// changes after that come only from OnMove and OnSizeChanged.
        /// </summary>
        public void ShowChildForm()
        {
            if (!commonForm.Visible)
            {
                commonForm.Location = this.PointToScreen(GetLocationPoint());
                commonForm.Show(this);
            }
        }

        /// <summary>
        /// Event fired if transformation values are set to default
        /// </summary>
        public event EventHandler TransformationReset;

        /// <summary>
        /// Event fired if transformation values are reinitialized by ramainig the objects to an arrangement on the bed
        /// </summary>
        public event EventHandler TransformationReinit;

        /// <summary>
        /// Event fired if transformation control changed
        /// </summary>
        public event EventHandler<utils.TransformationAxis> TransformationAxisChanged;

        /// <summary>
        /// Event fired if transformation value changed
        /// </summary>
        public event EventHandler<model.Coord3D> TransformationValueChanged;

        private void TransReset(object sender, EventArgs e)
        {
            // These relays pass the original sender, the transformation control, on to subscribers
            // rather than this form.
            TransformationReset?.Invoke(sender, e);
        }
        private void TransReinit(object sender, EventArgs e)
        {
            TransformationReinit?.Invoke(sender, e);
        }

        private void TransValueChanged(object sender, model.Coord3D e)
        {
            TransformationValueChanged?.Invoke(sender, e);
        }

        private void TransAxisChanged(object sender, utils.TransformationAxis e)
        {
            TransformationAxisChanged?.Invoke(sender, e);
        }

        private void TransClosing(object sender, DialogResult result)
        {
            // TransformationClosed is raised before closing, so subscribers get the dialog result
            // while the container and its controls still exist.
            TransformationClosed?.Invoke(sender, result);

            this.Close();
        }

        /// <summary>
        /// Returns the child's top-left corner in this form's client coordinates. For Floating with
        /// this form 800 wide and the child 400 wide, the point is (200, 102): centred horizontally
        /// at a fixed 102 from the top. Center with an 800x450 form and a 400x300 child gives (200,
        /// 75).
        /// </summary>
        private Point GetLocationPoint()
        {
            Point p = new Point(0, 0);

            switch (locationType)
            {
                case WindowLocationType.Floating:
                    p = new Point((this.Width - commonForm.Width) / 2, 102);
                    break;
                case WindowLocationType.Left:
                    p = new Point(0, 0);
                    // Left and Right also stretch the child to this form's full height as a side
                    // effect, so every move or resize reapplies that height.
                    commonForm.Height = this.Height;
                    break;
                case WindowLocationType.Right:
                    p = new Point(this.Width - commonForm.Width, 0);
                    commonForm.Height = this.Height;
                    break;
                case WindowLocationType.Center:
                    p = new Point((this.Width - commonForm.Width) / 2, (this.Height - commonForm.Height) / 2);
                    break;
                case WindowLocationType.Top:
                    p = new Point((this.Width - commonForm.Width) / 2, 00);
                    break;
                case WindowLocationType.Bottom:
                    p = new Point((this.Width - commonForm.Width) / 2, this.Height - commonForm.Height);
                    break;
                case WindowLocationType.None:
                default:
                    p = new Point(0, 0);
                    break;
            }

            return p;
        }

        #region login handlers

        //change password
        private async void Rpl_ResetPasswordClick(object sender, EventArgs e)
        {
            (sender as IActiveStateChangeable).SetControlState(false);

            // The HourGlass object is disposed as soon as the awaited call returns, so whatever it
            // sets up covers only the web request.
            WebApiConnectionResult result;
            using (new HourGlass())
            {
                // The login text entered here is read again by the confirm step, which is why
                // rpLogin stays in its field.
                result = await GlobalAccountManager.Instance.ChangePasswordAsync(rpLogin.UserLogin);
            }

            (sender as IActiveStateChangeable).SetControlState(true);

            // The sender is enabled again before branching, so an error state is shown on an
            // active control and the user can retry.
            if (result == WebApiConnectionResult.Ok)
            {
                PrepareForm(InitialFormType.iftPassChangeConfirm, WindowLocationType.Floating);
                ShowChildForm();
            }
            else
            {
                (sender as IActiveStateChangeable).SetErrorState(result);
            }
        }

        //new password
        private async void Rpc_ResetPasswordConfirmClick(object sender, EventArgs e)
        {
            (sender as IActiveStateChangeable).SetControlState(false);

            WebApiConnectionResult result;
            using (new HourGlass())
            {
                // Combines the login from the previous reset step with the code typed into the
                // confirm control.
                result = await GlobalAccountManager.Instance.ConfirmChangePasswordAsync(rpLogin.UserLogin, rpConfirm.ConfirmationCode);
            }

            (sender as IActiveStateChangeable).SetControlState(true);

            if (result == WebApiConnectionResult.Ok)
            {
                PrepareForm(InitialFormType.iftPassChangeFinish, WindowLocationType.Floating);
                ShowChildForm();
            }
            else
            {
                (sender as IActiveStateChangeable).SetErrorState(result);
            }
        }

        //Common
        private void Lf_PasswordLostClick(object sender, EventArgs e)
        {
            // Entry into the password-reset flow, shared by the login screen and the
            // account-exists screen.
            PrepareForm(InitialFormType.iftPassChangeLogin, WindowLocationType.Floating);
            ShowChildForm();
        }

        private void Rpl_PasswordExistClick(object sender, EventArgs e)
        {
            PrepareForm(InitialFormType.iftLoginNormal, WindowLocationType.Floating);
            ShowChildForm();
        }

        /// <summary>
        /// Signs in with the login screen's credentials. On success it loads customer data and,
        /// only if that works, refreshes version info; the container then closes even if the
        /// customer data call failed. On failure, the error is shown on the login control and the
        /// container stays open.
        /// </summary>
        private async void Lf_LoginClick(object sender, EventArgs e)
        {
            LoginParams loginParams = new LoginParams();
            loginParams.Login = loginFormNormal.Login;
            loginParams.Password = loginFormNormal.Password;

            (sender as IActiveStateChangeable).SetControlState(false);

            WebApiConnectionResult result;
            using (new HourGlass())
            {
                result = await GlobalAccountManager.Instance.AuthorizeAsync(loginParams);
                // Not awaited and called whatever the authorization result was, so it runs on
                // alongside the rest of this handler.
                GlobalAccountManager.Instance.StartPingPongAsync();
            }

            (sender as IActiveStateChangeable).SetControlState(true);

            if (result == WebApiConnectionResult.Ok)
            {
                WebApiConnectionResult customerResult = await GlobalAccountManager.Instance.SetCustomerDataAsync();
                if (customerResult == WebApiConnectionResult.Ok)
                {
                    GlobalAccountManager.Instance.ActualizeVersionInfo();
                }

                Close();
            }
            else
            {
                (sender as IActiveStateChangeable).SetErrorState(result);
            }
        }

        private void Lf_RegistrationClick(object sender, EventArgs e)
        {
            PrepareForm(InitialFormType.iftOnlineRegStep1, WindowLocationType.Floating);
            ShowChildForm();
        }

        /// <summary>
        /// Event fired if login container form event "KeyUp" happens
        /// </summary>
        private void Lf_KeyUp(object sender, KeyEventArgs e)
        {
            // Closing the child this way ends with a user-closing reason, so Lf_FormClosed then
            // closes this container as well.
            if (e.KeyData == Keys.Escape)
            {
                commonForm.Close();
            }

            if (e.KeyData == Keys.Return)
            {
                // Return triggers the child's Accept, which goes to whichever control currently
                // fills it.
                commonForm.Accept();
            }
        }

        /// <summary>
        /// Only a user close of the child closes the container; FormClosing unsubscribes this
        /// handler before it closes the child itself, so the container's own closing does not come
        /// back here.
        /// </summary>
        private void Lf_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                commonFormShown = false;

                Close();
            }
        }

        private void Lf_Shown(object sender, EventArgs e)
        {
            commonFormShown = true;
        }
        #endregion login handlers

        #region registration handlers
        /// <summary>
        /// Step 2 is built as a new control, while onlineRegStep1 keeps the name, e-mail and phone
        /// that registration reads later.
        /// </summary>
        private void OnlineRegStep1_ContinueClick(object sender, EventArgs e)
        {
            PrepareForm(InitialFormType.iftOnlineRegStep2, WindowLocationType.Floating);
            ShowChildForm();
        }

        /// <summary>
        /// Shows the status control first, then builds the request from the step 1 and step 2
        /// fields with every product flag set to false. Ok moves to code confirmation, AccountExist
        /// to the account-exists screen, and any other result is shown on the status control. That
        /// control's RegisterClick also leads here, so a retry builds a new status control and
        /// reads the same stored step fields again.
        /// </summary>
        private async void OnlineReg_RegisterClick(object sender, EventArgs e)
        {
            PrepareForm(InitialFormType.iftOnlineRegStatus, WindowLocationType.Floating);
            ShowChildForm();

            RegistrationParams rp = new RegistrationParams
            {
                FullName = onlineRegStep1.UserName,
                EMail = onlineRegStep1.UserEmail,
                Phone = onlineRegStep1.UserPhone,
                LegalOccupation = onlineRegStep2.LegalOccupation,
                LegalForm = onlineRegStep2.LegalForm,
                LegalName = onlineRegStep2.LegalName,
                Locale = regLanguage,
                Config = new PolygonXConfigDto { VP_Classic = false, VP_X = false, VP_XL = false, VP_XL_PRO = false, VP_X_PRO = false }
            };

            WebApiConnectionResult result;
            using (new HourGlass())
            {
                result = await GlobalAccountManager.Instance.RegisterAsync(rp);
            }
            if (result == WebApiConnectionResult.Ok)
            {
                PrepareForm(InitialFormType.iftOnlineRegConfirm, WindowLocationType.Floating);
                ShowChildForm();
            }
            else if (result == WebApiConnectionResult.AccountExist)
            {
                PrepareForm(InitialFormType.iftOnlineRegAccountExist, WindowLocationType.Floating);
                ShowChildForm();
            }
            else
            {
                onlineRegStatus.SetErrorState(result);
            }
        }

        private void OnlineRegStatus_OfflineRegisterClick(object sender, EventArgs e)
        {
            // The container is closed before OfflineRegisterClick is raised with this form as
            // sender.
            Close();
            OfflineRegisterClick(this, new EventArgs());
        }

        private async void OnlineRegConfirm_ConfirmationClick(object sender, EventArgs e)
        {
            (sender as IActiveStateChangeable).SetControlState(false);

            WebApiConnectionResult result;
            using (new HourGlass())
            {
                result = await GlobalAccountManager.Instance.ConfirmRegistrationAsync(onlineRegConfirm.ConfirmationCode);
            }

            (sender as IActiveStateChangeable).SetControlState(true);

            if (result == WebApiConnectionResult.Ok)
            {
                // Version info is refreshed before the finish screen appears, matching what a
                // successful login does.
                GlobalAccountManager.Instance.ActualizeVersionInfo();

                PrepareForm(InitialFormType.iftOnlineRegFinish, WindowLocationType.Floating);
                ShowChildForm();
            }
            else
            {
                (sender as IActiveStateChangeable).SetErrorState(result);
            }
        }

        #endregion
        #region feedback handler
        /// <summary>
        /// Shared by the reset-finish, registration and account-exists controls to return to a
        /// fresh login screen.
        /// </summary>
        private void Common_LoginClick(object sender, EventArgs e)
        {
            PrepareForm(InitialFormType.iftLoginNormal, WindowLocationType.Floating);
            ShowChildForm();
        }

        /// <summary>
        /// Mails the feedback while the control is disabled. On success the container closes and
        /// then a confirmation box is shown; on failure the container stays open and the box
        /// includes the error message from the mail parameters.
        /// </summary>
        private async void Feedback_FeedbackSend(object sender, MailMessageParams feedbackParams)
        {
            (sender as IActiveStateChangeable).SetControlState(false);

            bool result;
            using (new HourGlass())
            {
                result = await MailMessageSend.SendMail(feedbackParams);
            }

            (sender as IActiveStateChangeable).SetControlState(true);

            if (result)
            {
                Close();
                MessageBox.Show(Trans.T("MB_FEEDBACK_SEND_OK"), Trans.T("MB_REG_OK_CONFIRM_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(string.Format(Trans.T("MB_REG_SEND_ERROR"), feedbackParams.ErrorMessage), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// Event fired if this form is moved
        /// </summary>
        protected override void OnMove(EventArgs e)
        {
            // Keeps the child placed over this form as it moves. The null check also covers calls
            // made before the constructor creates commonForm and after FormClosing sets it to
            // null.
            base.OnMove(e);
            if (commonForm != null)
                commonForm.Location = this.PointToScreen(GetLocationPoint());
        }

        /// <summary>
        /// Event fired, if this form is resized
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            // InitializeComponent sets ClientSize before commonForm exists, which can raise this
            // before the constructor has created the child; the null check handles that.
            base.OnSizeChanged(e);
            if (commonForm != null)
                commonForm.Location = this.PointToScreen(GetLocationPoint());
        }

        /// <summary>
        /// Event fired, if form on click event
        /// </summary>
        private void InitialFormContainer_Click(object sender, EventArgs e)
        {
            // Clicking the backdrop closes the container unless a transformation or time-estimate
            // control is in the child, or the update control is in progress. Fields never built
            // are null, which Contains treats as absent, and the || makes UpdateMode be read only
            // when updatePX is in the child.
            if (!commonForm.Controls.Contains(scale) &&
                !commonForm.Controls.Contains(rotate) &&
                !commonForm.Controls.Contains(copy) &&
                !commonForm.Controls.Contains(mirror) &&
                !commonForm.Controls.Contains(offset) &&
                !commonForm.Controls.Contains(time) &&
                (!commonForm.Controls.Contains(updatePX) || updatePX.UpdateMode != PXUpdateControl.UpdateModeType.umProgress))
            {
                Close();
            }
        }

        /// <summary>
        /// Event fired, if form is closing
        /// </summary>
        private void InitialFormContainer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (commonForm != null)
            {
                // Removing these handlers first stops the child's FormClosed from calling Close
                // again on this already-closing form.
                commonForm.Shown -= new EventHandler(Lf_Shown);
                commonForm.FormClosed -= new FormClosedEventHandler(Lf_FormClosed);
                commonForm.Close(); // Windows destroys an owned form with its owner; Mono leaves it, hidden, with the keyboard
                // After this, the null checks in OnMove, OnSizeChanged and VisibleChanged skip the
                // child.
                commonForm = null;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // Read by WinForms when the window handle is created, so both extended styles are
                // added to the base ones each time a handle is made; WS_EX_COMPOSITED makes
                // Windows paint the form and its children double-buffered together.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                cp.ExStyle |= 0x00080000;  // Turn on WS_EX_LAYERED
                return cp;
            }
        }

        /// <summary>
        /// Event fired, if form KeyUp event
        /// </summary>
        private void InitialFormContainer_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Escape)
            {
                // With KeyPreview on, this form sees Escape before its focused control; it closes
                // unless the update control is in the child and in progress.
                if (!commonForm.Controls.Contains(updatePX) || updatePX.UpdateMode != PXUpdateControl.UpdateModeType.umProgress)
                {
                    Close();
                }
            }
        }

        public void SetTimeInfo(TaskParamsClass timeInfo)
        {
            // Each Set method forwards to the instance built by the last PrepareForm call for that
            // type, so it has to come after that call.
            time.SetTimeInfo(timeInfo);
        }

        public void SetUpdateMode(bool silent)
        {
            updatePX.SetUpdateMode(silent);
        }

        public void SetScaleParams(Dictionary<STL, Coord3D> scale, Dictionary<STL, Coord3D> dimension)
        {
            this.scale.SetInitialTransformation(scale, dimension);
        }

        public void SetRotationParams(Dictionary<STL, Coord3D> rotation)
        {
            rotate.SetInitialTransformation(rotation);
        }

        public void SetPollingParams(WebApi.WebApi.CustomerPolling.DataContracts.PollingDto polling)
        {
            // Completes the iftPolling case of PrepareForm: the control gets its data first, then
            // the child is sized to it and the control is added.
            this.polling.SetPollingParams(polling);
            commonForm.Size = this.polling.Size;
            commonForm.Controls.Add(this.polling);
            this.polling.Focus();
        }

        public void SetZOffset(Dictionary<STL, float> offset, PrinterSettings ps)
        {
            this.offset.SetInitialTransformation(offset, ps);
        }

        /// <summary>
        /// Event fired, if visiblity of this form changed
        /// </summary>
        private void InitialFormContainer_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the child's visibility in step with this form, but only after the child has
            // been shown and not closed by the user.
            if (commonForm != null && commonFormShown)
                commonForm.Visible = this.Visible;
        }

        /// <summary>
        /// Event fired if transformation window is closed
        /// </summary>
        public event EventHandler<DialogResult> TransformationClosed;
    }
}

/*
 * Hosts the slicing-settings panel as a borderless form over the main window and turns its events
 * into a slicing run. The constructor only stores the printer type, models, info and presets, and
 * SetSliceMode must be called next to build the STLSlicerSettings control, size this form and
 * place the shared shadow form beneath it. When the settings control asks to slice, the form
 * raises StartSlicing, closes (which saves settings), captures a model preview for the job and
 * hands the job to GlobalSlicingManager.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using TaskBuilder.view.utils;

using TaskBuilder.model;
using TaskBuilder.view.VelraNixCommon;
using TaskBuilder.view.Presets;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace TaskBuilder.view
{
    public partial class STLSlicerParent : Form
    {
        private STLInfo stlInfo;
        private PresetsStorage presetsStorage;
        private STLSlicerSettings slicerSettingsControl;

        /// <summary>
        /// Raised before the form closes and before the preview is captured, so subscribers run
        /// before the slice job reaches GlobalSlicingManager.
        /// </summary>
        public event EventHandler StartSlicing;

        private List<STL> stlList = null;

        /// <summary>
        /// Passed in by the caller. SetSliceMode moves, resizes and shows or hides it, and a close
        /// request from the settings control hides it.
        /// </summary>
        private Form ShadowForm = null;

        private PrinterType printerType;

        public STLSlicerParent( Form shadowForm,
                                PrinterType printerType,
                                List<STL> list,
                                STLInfo stlInfo,
                                PresetsStorage presetsStorage )
        {
            this.ShadowForm = shadowForm;
            this.printerType = printerType;
            this.stlList = list;
            this.presetsStorage = presetsStorage;
            this.stlInfo = stlInfo;

            this.InitializeComponent();
        }

        public void SetSliceMode()
        {
            this.SuspendLayout();
            this.ShadowForm.SuspendLayout();

            // The height is the main window height less 70, capped at 672. A 900-pixel main window
            // gives 672, and a 600-pixel one gives 530.
            int height = Main.main.Height - 70;
            this.Height = height > 672 ? 672 : height;
            
            containerPanel.Visible  = false;
            this.containerPanel.Controls.Clear();

            // A new settings control is built on every call after the container is cleared, so
            // repeated calls replace the control rather than stack it. Its close and slice events
            // are wired here.
            this.slicerSettingsControl = new STLSlicerSettings( printerType, stlList, stlInfo, presetsStorage, AccountManagement.Common.GlobalAccountManager.Instance.TasksSlicingEnabled );
            this.slicerSettingsControl.Dock = DockStyle.Top;
            this.slicerSettingsControl.ControlClosing += new System.EventHandler( this.Control_ControlClosing );
            this.slicerSettingsControl.SliceStarting += new System.EventHandler<SliceEventArgs>( Control_SliceStarting );
            this.containerPanel.Controls.Add( this.slicerSettingsControl );
            containerPanel.Height = Height;
            this.infoPanel.Visible = false;

            containerPanel.Visible  = true;

            containerPanel.Select();

            // позиционирование тени, хак для того, чтобы не перерисовывался WorkingArea (центральная область под моделью)
            // при выполнении рендеринга
            this.ShadowForm.Location = new Point( Main.main.Location.X + Main.main.Padding.Left,
                                                  Main.main.Location.Y + Main.main.left_panel.Location.Y + Height );

            // The shadow fills the rest of the main window's display area below this form. If that
            // leaves 2 pixels or fewer, the shadow is hidden instead.
            this.ShadowForm.Height   =  Main.main.DisplayRectangle.Height - Main.main.left_panel.Location.Y - Height;
            if ( this.ShadowForm.Height <= 2 )
                this.ShadowForm.Visible  = false;
            else
                 this.ShadowForm.Visible = true;
           
            this.ShadowForm.ResumeLayout();
            this.ResumeLayout();
        }

        private void Control_ControlClosing( object sender, EventArgs e )
        {
            this.ShadowForm.Visible = false;
            this.Visible = false;
            Close();
        }

        /// <summary>
        /// Close fires FormClosing first, so the settings are saved before the preview is rendered.
        /// Slicing is started even when there is no 3D view, and then e.Icon is left untouched.
        /// </summary>
        private async void Control_SliceStarting( object sender, SliceEventArgs e )
        {
            StartSlicing?.Invoke( this, EventArgs.Empty );
            Close();

            if ( Main.main.threedview != null )
            {
                var prepare = Main.main.threedview.PrepareScreenShotView( stlInfo );
                await prepare;

                Main.main.ModelView = prepare.Result;

                StringBuilder icon = new StringBuilder();

                // The PNG preview is embedded only for printer types other than Designer and
                // DesignerPRO250. For those types, or when no image was produced, e.Icon is set to
                // an empty string.
                if ( this.printerType != PrinterType.DesignerPRO250 && this.printerType != PrinterType.Designer && Main.main.ModelView != null )
                {
                    using ( MemoryStream ms = new MemoryStream() )
                    {
                        Main.main.ModelView.Save( ms, ImageFormat.Png );
                        // The stream is rewound after Save so that the chunk loop reads from the
                        // first byte.
                        ms.Seek( 0, SeekOrigin.Begin );
                        ms.Flush();
                        if ( ms.Length > 0 )
                        {
                            //write header for this file 
                            for ( int i = 0; i < ms.Length; i += 50 )
                            {
                                // The PNG bytes become text lines made of ';', the converted chunk
                                // and '\n', at 50 bytes per line. A 120-byte image gives three
                                // lines from reads of 50, 50 and 20 bytes, and the read count
                                // limits what each line converts.
                                byte[] bytes = new byte[50];
                                int count = ms.Read( bytes, 0, 50 );
                                icon.Append( string.Format( ";{0}{1}", Filament.ByteArrayToString( bytes, 0, count ), '\n' ) );
                            }
                        }
                    }
                }

                e.Icon = icon.ToString();
            }

            //Запускаем процесс слайсинга.
            GlobalSlicingManager.Instance.StartSlicing( e );
        }


        /// <summary>
        /// This handler saves through slicerSettingsControl, so SetSliceMode has to have run before
        /// the form can close.
        /// </summary>
        private void STLSlicerParent_FormClosing( object sender, FormClosingEventArgs e )
        {
            slicerSettingsControl.SaveSlicingSettings();
        }

        #region Quick Key Handling

        /// <summary>
        /// The extended style is applied when the window handle is created, and it makes Windows
        /// paint the form together with its child controls.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // WS_EX_COMPOSITED
                return cp;
            }
        }

        private void STLSlicerParent_KeyUp( object sender, KeyEventArgs e )
        {
            // KeyData must equal Escape alone, so Escape pressed with any modifier held does
            // nothing.
            if ( e.KeyData == Keys.Escape )
                Close();
        }

        private void STLSlicerParent_KeyPress( object sender, KeyPressEventArgs e )
        {
            // Only Control held alone qualifies, so Ctrl+Shift+Enter is ignored. Both '\n' and
            // '\r' are accepted as the Enter character.
            if ( ModifierKeys == Keys.Control )
            {
                if ( e.KeyChar == '\n' || e.KeyChar == '\r' )
                    slicerSettingsControl.SliceStart();
            }     
        }

        #endregion
    }
}

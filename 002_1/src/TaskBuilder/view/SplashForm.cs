/*
 * Shows a borderless, centred splash image with the program version drawn onto it in the active
 * language. OnLoad builds the picture once: it reads the translation settings, draws a "Version"
 * or Russian "Версия" caption onto the loading logo and passes the result to SetBitmap.
 */
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    public class SplashForm : PerPixelAlphaForm
    {
        private System.ComponentModel.IContainer components = null;

        public SplashForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad( System.EventArgs e )
        {
            base.OnLoad( e );
            // Translations are read from data/translations under Main.renveraPath only to find out
            // which language file is active.
            Trans trans = new Trans( Path.Combine( Main.renveraPath, "data", "translations" ) );

            Bitmap bmp = null;

            bmp = Properties.Resources.LoadingLogo;

            using ( Graphics splashg=Graphics.FromImage( bmp ) )
            {
                using (SolidBrush sb = new SolidBrush( ViewResources.SkinParams.LoadingVersionFontColor ))
                {
                    using (Font fnt = new Font( "Trebuchet MS", 13.0f, GraphicsUnit.Pixel ))
                    {
                         string versionText = "1.1.52";
                                      
                         // The Russian prefix is used only when the active translation file is
                         // exactly ru.xml. When no translation is active, the caption falls back
                         // to English.
                         if(trans.active!=null && trans.active.fileshort=="ru.xml")
                             versionText = "Версия " + versionText;
                         else
                             versionText = "Version " + versionText;

                         // The caption is centred both horizontally and vertically inside the
                         // skin's LoadingVersionDrawRect.
                         StringFormat drawFormat = new StringFormat();
                         drawFormat.Alignment = StringAlignment.Center;
                         drawFormat.LineAlignment = StringAlignment.Center;

                         splashg.DrawString( versionText, fnt, sb, ViewResources.SkinParams.LoadingVersionDrawRect, drawFormat ); 
                    }
                }
            }

            // The bitmap is handed to the base form only after the caption has been drawn and the
            // Graphics object disposed.
            SetBitmap( bmp );
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size( 730, 430 );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "SplashForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashForm";
            this.ResumeLayout( false );
        }

        #endregion
        
    }
}

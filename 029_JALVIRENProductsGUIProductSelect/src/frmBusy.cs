using System;
using JALVIREN.Framework.Common;
using System.Drawing;

using JALVIREN.Framework.Translation;

namespace JALVIREN.Products.GUI.ProductSelection
{
    /// <summary>
    /// This form is displayed when a products search is done.
    /// The user can interrupt the operation.
    /// </summary>
    public class frmBusy : System.Windows.Forms.Form 
    {
        
        #region Attributes

        private System.Windows.Forms.PictureBox picBusyImage;
        private System.Windows.Forms.Label lblSearchInProgress;
        private System.Windows.Forms.Label lblPleaseWait;
        private System.Windows.Forms.Button cmdCancel;
        /// <summary>
        /// Thread doing the search
        /// </summary>
        private ExtendedBackgroundWorker WorkerThread;
        
        /// <summary>
        /// Bitmap that is loaded when the form is loaded
        /// </summary>
        private Bitmap WaitBitmap;

        /// <summary>
        /// boolean to know if the picture is animating
        /// </summary>
        private bool CurrentlyAnimating;

        #endregion Attributes

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public frmBusy()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it writes to the labels created there. It
            // replaces the designer's Dutch texts.
            TranslateForm();
        }

        /// <summary>
        /// Another constructor that takes a WorkerThread as a parameter.
        /// The Searchform uses a separate thread to do its searches
        /// </summary>
        /// <param name="workerThread">Thread doing the search</param>
        public frmBusy(ExtendedBackgroundWorker workerThread)
        {
            WorkerThread = workerThread;
            InitializeComponent();
            TranslateForm();

        }

        #endregion Constructors

        /// <summary>
        /// Event on Load to create the waitBitmap
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event parameters</param>
        private void frmBusy_Load(object sender, System.EventArgs e)
        {
            this.WaitBitmap = ProductSelectionResources.BusyPicture;
        }

        /// <summary>
        /// Event to paint the pictureBox during its animation
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event parameters</param>
        private void picBusyImage_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Registers the animation lazily on the first paint, after Load has set WaitBitmap;
            // StartAnimating's flag makes later paints skip registration.
            StartAnimating();
            // Advances WaitBitmap to its current frame, so the copy below holds that frame.
            System.Drawing.ImageAnimator.UpdateFrames();

            // MakeTransparent changes the bitmap it is called on, so it works on a per-paint copy
            // and WaitBitmap, which the animator holds, stays untouched.
            Bitmap bitmap = new Bitmap(this.WaitBitmap, WaitBitmap.Width, WaitBitmap.Height);
            bitmap.MakeTransparent(Color.White);

            e.Graphics.Clear(this.picBusyImage.BackColor);
            e.Graphics.DrawImage(bitmap, new Point(0, 0));
            bitmap.Dispose();
        }

        /// <summary>
        /// Event to fire the invalidate on frameChanged event
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event parameters</param>
        private void OnFrameChanged(object sender, EventArgs e)
        {
            // Each frame change from the animator forces a repaint, and the repaint draws the new
            // frame.
            this.picBusyImage.Invalidate();
        }

        /// <summary>
        /// Event to cancel the operation
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event parameters</param>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            // Subscribers hear of the cancellation before the worker is stopped and the form
            // closes.
            OnSearchCancelled();
            //Is the thread doing work ?
            if (this.WorkerThread != null && this.WorkerThread.IsBusy)
            {
                WorkerThread.StopImmediately();
            }
            this.Close();
        }

        /// <summary>
        /// Function that  searches all labels of the form
        /// and translates them.
        /// </summary>
        public void TranslateForm()
        {
            // The numbers are message ids. The second argument is the text passed along with each
            // id.
            lblSearchInProgress.Text = Translator.TranslateMessage((int)Globals.Messages.SearchInProgress, "#Search in progress.#");
            lblPleaseWait.Text = Translator.TranslateMessage((int)Globals.Messages.PleaseWait, "#Please wait...");
            this.cmdCancel.Text = Translator.TranslateLabel(Globals.ButtonCaptions.Cancel, "#Cancel#");
        }

        /// <summary>
        /// Fires the seachCancelled event.
        /// </summary>
        public void OnSearchCancelled()
        {
            // With no subscribers the event is null, so nothing is raised. The event arguments are
            // passed as null.
            if (this.SearchCancelled != null)
                this.SearchCancelled(this, null);
        }

        #region Events

        public event EventHandler SearchCancelled;

        #endregion Events

        /// <summary>
        /// Function to start the animation for the pictureBox
        /// </summary>
        private void StartAnimating()
        {
            // Keeps OnFrameChanged from being registered more than once.
            if (!CurrentlyAnimating)
            {
                System.Drawing.ImageAnimator.Animate(this.WaitBitmap, new EventHandler(OnFrameChanged));
                CurrentlyAnimating = true;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && CurrentlyAnimating)
            {
                System.Drawing.ImageAnimator.StopAnimate(this.WaitBitmap, new EventHandler(OnFrameChanged));
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.picBusyImage = new System.Windows.Forms.PictureBox();
            this.lblSearchInProgress = new System.Windows.Forms.Label();
            this.lblPleaseWait = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picBusyImage)).BeginInit();
            this.SuspendLayout();
            // 
            // picBusyImage
            // 
            this.picBusyImage.Location = new System.Drawing.Point(6, 5);
            this.picBusyImage.Name = "picBusyImage";
            this.picBusyImage.Size = new System.Drawing.Size(36, 36);
            this.picBusyImage.TabIndex = 0;
            this.picBusyImage.TabStop = false;
            this.picBusyImage.Paint += new System.Windows.Forms.PaintEventHandler(this.picBusyImage_Paint);
            // 
            // lblSearchInProgress
            // 
            this.lblSearchInProgress.AutoSize = true;
            this.lblSearchInProgress.Location = new System.Drawing.Point(42, 9);
            this.lblSearchInProgress.Name = "lblSearchInProgress";
            this.lblSearchInProgress.Size = new System.Drawing.Size(137, 13);
            this.lblSearchInProgress.TabIndex = 1;
            this.lblSearchInProgress.Text = "Product opzoeking is bezig.";
            // 
            // lblPleaseWait
            // 
            this.lblPleaseWait.AutoSize = true;
            this.lblPleaseWait.Location = new System.Drawing.Point(42, 24);
            this.lblPleaseWait.Name = "lblPleaseWait";
            this.lblPleaseWait.Size = new System.Drawing.Size(97, 13);
            this.lblPleaseWait.TabIndex = 2;
            this.lblPleaseWait.Text = "Even geduld aub...";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Location = new System.Drawing.Point(207, 38);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Annuleren";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmBusy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 64);
            this.ControlBox = false;
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.lblPleaseWait);
            this.Controls.Add(this.lblSearchInProgress);
            this.Controls.Add(this.picBusyImage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmBusy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmBusy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBusyImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

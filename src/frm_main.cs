/*
 * Turns freehand drawing into letter recognition or training for a neural network. Creating or
 * loading a network (btn_Create_Click, btn_Load_Click) ends in UpdateStatus(READY), which sets
 * m_NNRunning; the canvas mouse handlers ignore input until then. Each left-button stroke appends
 * Points to Module1.draw, and releasing the button renders the canvas, shrinks it to an m_Quality
 * square bitmap, saves it to img/temp.bmp and calls ProcessDrawing. ProcessDrawing reads that file
 * back as brightness inputs and then trains and saves the network, or runs it and shows a letter.
 * An output case must be chosen before a network can be created.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace rtp1 {

    public partial class frm_main : System.Windows.Forms.Form {

        public frm_main() {
            // Required for Windows Form Designer support
            InitializeComponent();            
        }

        // NEURAL NETWORK STUFF
        private bool m_NNInit = false; 
        /// <summary>
        /// Only UpdateStatus changes this, and only READY sets it true, so drawing is ignored
        /// before a network exists and while a drawing is being processed.
        /// </summary>
        private bool m_NNRunning = false; 
        /// <summary>
        /// True from a left-button press until its release; only in that span does MouseMove record
        /// points.
        /// </summary>
        private bool m_DrawingNow = false; 
        /// <summary>
        /// True when "Training" (index 0) is chosen as the operating type; ProcessDrawing uses it
        /// to choose between training and recognising.
        /// </summary>
        private bool m_Training = false;
        private bool m_LettersSet = false; 
        /// <summary>
        /// Side length, in pixels, of the shrunken image; the network gets its square as inputs, so
        /// 15 gives 225. Set from cbx_Quality, or from the loaded network.
        /// </summary>
        private int m_Quality = 15; 
        private int m_Hidden = 1; 
        /// <summary>
        /// ANSI copy of the network name in unmanaged memory; new string(m_Name) rebuilds it to
        /// form the "&lt;name&gt;.nn" file name.
        /// </summary>
        private unsafe sbyte* m_Name;
        private int m_OutputResult = 0;
        private int m_LetterCase = 0;
        private NeuralNetwork m_Network;

        private void SetCreateVisibility(bool _value) {
            lbl_Create2.Visible = _value; lbl_Create3.Visible = _value;
            lbl_Create4.Visible = _value; lbl_Create5.Visible = _value;
            cbx_Quality.Visible = _value; nud_HiddenLayers.Visible = _value;
            cbx_Output.Visible = _value; btn_Create.Visible = _value;
            nud_LearningRate.Visible = _value; nud_MomentumFactor.Visible = _value;
            cbx_UseMomentum.Visible = _value; cbx_LinearOutput.Visible = _value;
        }

        /// <summary>
        /// Refresh repaints the label at once, because the calling handler keeps the UI thread busy
        /// until its work ends.
        /// </summary>
        private void UpdateStatus(Status status) { 
            switch (status) { 
                case (Status.AWAITING): lbl_Status.Text = "Awaiting Neural Network to be Activated!";
                                        lbl_Status.ForeColor = Color.Red;
                                        m_NNRunning = false; break; 
                case (Status.PROCESSING): lbl_Status.Text = "PROCESSING... Please wait.";
                                          lbl_Status.ForeColor = Color.DarkOrange;
                                          m_NNRunning = false; break; 
                case (Status.READY): lbl_Status.Text = "READY";
                                     lbl_Status.ForeColor = Color.Green;
                                     // Reaching READY also reveals the operating type controls.
                                     m_NNRunning = true; lbl_Operations1.Visible = cbx_ProjectType.Visible = true;
                                     break; default: break; 
            } 
            lbl_Status.Refresh(); 
        } 

        private unsafe void pnl_GameCanvas_MouseDown(object sender, MouseEventArgs e) { 
            if (m_NNRunning) { 
                if (e.Button == MouseButtons.Right) { 
                    // Right-click removes the last point. (last - first) >> 3 counts 8-byte
                    // Points: three points span 24 bytes, giving 3; moving last back 8 bytes drops
                    // one.
                    std.vector* draw = Module1.draw;
                    if ((draw->last - draw->first >> 3) > 0) { 
                        draw->last -= 8; 
                        pnl_GameCanvas.Refresh();
                    }
                } else if (e.Button == MouseButtons.Left) { 
                    m_DrawingNow = true; 
                } 
            } 
        }

        private void pnl_GameCanvas_MouseUp(object sender, MouseEventArgs e) { 
            if (m_NNRunning && m_DrawingNow) { 
                // PROCESSING clears m_NNRunning, so further mouse events are ignored until
                // ProcessDrawing reports READY.
                UpdateStatus(Status.PROCESSING); 
                m_DrawingNow = false; 
                // Repaints first so DrawToBitmap captures every point recorded so far.
                pnl_GameCanvas.Refresh(); 
                Bitmap bitmap = new Bitmap(pnl_GameCanvas.ClientSize.Width, pnl_GameCanvas.ClientSize.Height); 
                pnl_GameCanvas.DrawToBitmap(bitmap, pnl_GameCanvas.ClientRectangle);  
                // A 600x600 canvas drawn into a 15x15 bitmap puts about 40x40 canvas pixels into
                // each pixel; bicubic blending turns partly covered pixels into grey levels.
                Bitmap bitmap2 = new Bitmap(m_Quality, m_Quality, System.Drawing.Imaging.PixelFormat.Format24bppRgb);  
                Graphics graphics = Graphics.FromImage(bitmap2);
                try {
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic; 
                    // The file is written before ProcessDrawing is called, and both bitmaps stay alive
                    // until that call returns, or throws.
                    graphics.DrawImage(bitmap, 0, 0, bitmap2.Width, bitmap2.Height); bitmap2.Save("img/temp.bmp"); 
                    ProcessDrawing(); 
                } finally {
                    graphics.Dispose();
                    if (bitmap != null) {
                        bitmap.Dispose(); 
                    } 
                    if (bitmap2 != null) { 
                        bitmap2.Dispose(); 
                    } 
                }
            } 
        }

        private unsafe void pnl_GameCanvas_MouseMove(object sender, MouseEventArgs e) {
            if (m_NNRunning && m_DrawingNow) {
                Module1.draw->push_back(e.Location);
                pnl_GameCanvas.Refresh();
            }
        }

        /// <summary>
        /// Every drawn point is a white dot 30 pixels across, centred on the point.
        /// </summary>
        private unsafe void pnl_GameCanvas_Paint(object sender, PaintEventArgs e) {
            std.vector* draw = Module1.draw;
            // Steps through the vector's bytes, 8 per Point.
            for (int i = draw->first; i < draw->last; i += 8) {
                Point point = *(Point*)(draw->data + i);
                e.Graphics.FillEllipse(Brushes.White, point.X - 15, point.Y - 15, 30, 30);
            }
        }

        /// <summary>
        /// Reads img/temp.bmp row by row, one brightness from 0 to 1 a pixel, and either trains the
        /// network toward the chosen character or shows the letter whose output is largest.
        /// </summary>
        private unsafe void ProcessDrawing() {
            // Pixel (x, y) goes to index y * m_Quality + x; with quality 15, pixel (2, 1) lands at
            // 17. White strokes read near 1, the black background 0.
            double[] inputs = new double[m_Quality * m_Quality];
            using (Bitmap bitmap = new Bitmap("img/temp.bmp")) {
                for (int y = 0; y < m_Quality; y++)
                    for (int x = 0; x < m_Quality; x++)
                        inputs[y * m_Quality + x] = bitmap.GetPixel(x, y).GetBrightness();
            }
            if (m_Training) {
                // A choice made among another network's letters is dropped, so it is asked for again.
                cbx_TrainingValue_Click(cbx_TrainingValue, EventArgs.Empty);
                if (cbx_TrainingValue.SelectedIndex < 0) {
                    MessageBox.Show("Please select the character to train.");
                } else {
                    // One-hot target: only the chosen character's slot is 1. The list index
                    // matches the letter's position because cbx_TrainingValue_Click builds the
                    // list from Module1.letters in order.
                    double[] targets = new double[m_Network.Outputs];
                    targets[cbx_TrainingValue.SelectedIndex] = 1.0;
                    m_Network.Train(inputs, targets);
                    m_Network.Save(new string(m_Name) + ".nn");
                }
            } else {
                double[] outputs = m_Network.Run(inputs);
                // Array.IndexOf returns the first of any equal maxima, so ties go to the earlier
                // letter.
                m_OutputResult = Array.IndexOf(outputs, outputs.Max());
                lbl_Result.Text = ((char)Module1.letters[m_OutputResult]).ToString();
            }
            // READY sets m_NNRunning again, so drawing resumes.
            UpdateStatus(Status.READY);
        }

        private unsafe void btn_ClearPanel_Click(object sender, EventArgs e) {
            // Setting last equal to first leaves zero points; the repaint then shows a black
            // canvas.
            Module1.draw->last = Module1.draw->first; 
            pnl_GameCanvas.Refresh();
        }

        /// <summary>
        /// Index 1 gives 30, index 2 gives 60; any other index, including -1 when nothing is
        /// selected, gives 15.
        /// </summary>
        private void cbx_Quality_SelectedIndexChanged(object sender, EventArgs e) { switch (cbx_Quality.SelectedIndex) { case 1: m_Quality = 30; break; case 2: m_Quality = 60; break; default: m_Quality = 15; break; } }

        /// <summary>
        /// Any selection other than index 0 means recognition and hides the training character
        /// list.
        /// </summary>
        private void cbx_ProjectType_SelectedIndexChanged(object sender, EventArgs e) { if (cbx_ProjectType.SelectedIndex == 0) { m_Training = true; } else { m_Training = false; }  if (m_Training) { lbl_Operations2.Visible = true; cbx_TrainingValue.Visible = true; }  else { lbl_Operations2.Visible = false; cbx_TrainingValue.Visible = false; } }

        private void nud_HiddenLayers_ValueChanged(object sender, EventArgs e) { m_Hidden = (int)nud_HiddenLayers.Value; }

        private unsafe void cbx_Output_SelectedIndexChanged(object sender, EventArgs e) {
            // Module1.SetLetters receives the selected index before m_LetterCase and m_LettersSet
            // record it.
            Module1.SetLetters(cbx_Output.SelectedIndex, Module1.letters);
            // btn_Create_Click refuses to build a network until m_LettersSet is true.
            m_LetterCase = cbx_Output.SelectedIndex;
            m_LettersSet = true;
        }

        /// <summary>
        /// The new network is saved straight away as "&lt;name&gt;.nn", so btn_Load_Click can find
        /// it later by the same name.
        /// </summary>
        private unsafe void btn_Create_Click(object sender, EventArgs e) {
            if (!m_LettersSet) {
                MessageBox.Show("Please select the output case.");
                return;
            }
            UpdateStatus(Status.PROCESSING);
            m_Name = (sbyte*)Marshal.StringToHGlobalAnsi(tbx_NewName.Text);
            // The output count is the length of Module1.letters, which SetLetters filled for the
            // chosen case.
            m_Network = new NeuralNetwork(m_Quality, m_LetterCase, m_Hidden, new string(Module1.letters).Length,
                                          (double)nud_LearningRate.Value, (double)nud_MomentumFactor.Value,
                                          cbx_UseMomentum.Checked, cbx_LinearOutput.Checked);
            m_Network.Save(new string(m_Name) + ".nn");
            m_NNInit = true;
            UpdateStatus(Status.READY);
        }

        private unsafe void btn_Load_Click(object sender, EventArgs e) {
            // The file is looked up by the typed name plus ".nn", relative to the current
            // directory.
            if (!File.Exists(tbx_ExistName.Text + ".nn")) {
                MessageBox.Show("There is no neural network named " + tbx_ExistName.Text + ".");
                return;
            }
            UpdateStatus(Status.PROCESSING);
            m_Network = NeuralNetwork.Load(tbx_ExistName.Text + ".nn");
            // Quality and letter case come from the file and override the create panel's choices;
            // SetLetters then rebuilds the letters so each output index maps to its letter again.
            m_Quality = m_Network.Quality;
            m_LetterCase = m_Network.LetterCase;
            Module1.SetLetters(m_LetterCase, Module1.letters);
            m_LettersSet = true;
            m_Name = (sbyte*)Marshal.StringToHGlobalAnsi(tbx_ExistName.Text);
            m_NNInit = true;
            UpdateStatus(Status.READY);
        }

        /// <summary>
        /// Lists one item a letter of Module1.letters, unless the list holds them already, so that
        /// a chosen character stays chosen.
        /// </summary>
        private unsafe void cbx_TrainingValue_Click(object sender, EventArgs e) {
            string letters = new string(Module1.letters);
            // Items "a" and "b" concatenate to "ab"; the list is rebuilt only when that differs
            // from the current letters, which would clear the selection.
            if (string.Concat(cbx_TrainingValue.Items.Cast<string>()) != letters) {
                cbx_TrainingValue.Items.Clear();
                foreach (char letter in letters) cbx_TrainingValue.Items.Add(letter.ToString());
            }
        }

        private void tbx_NewName_TextChanged(object sender, EventArgs e) {
            // A name of at least three characters reveals the create controls; a shorter one hides
            // them again.
            if (tbx_NewName.TextLength >= 3)
                SetCreateVisibility(true);
            else 
                SetCreateVisibility(false);            
        }
        /// <summary>
        /// The Load button appears only once the typed name has at least three characters.
        /// </summary>
        private void tbx_ExistName_TextChanged(object sender, EventArgs e) {
            if (tbx_ExistName.TextLength >= 3) 
                btn_Load.Visible = true; 
            else
                btn_Load.Visible = false;
        }

        /// <summary>
        /// The attribute lets this method handle corrupted-state exceptions. When disposing,
        /// base.Dispose runs in finally, so it still runs if ReleaseComponents throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]        
        protected override void Dispose(bool disposing) {
            if (disposing) {
                try
                {
                    ReleaseComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so the null check skips disposal when
        /// nothing has set it.
        /// </summary>
        private void ReleaseComponents() {
            if (components != null)
                components.Dispose();
        }
    }
}

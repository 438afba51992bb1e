/*
 * A fixed 250 by 80 white card that shows an image, a small caption label and a large bold value
 * label, with two thin coloured strips near the top. The constructor builds the child controls
 * once. The Detail, Value and Icon properties then read and write those children by their position
 * in Controls, so they depend on the order in which SetupCard adds them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyviRen
{
    public class CardControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public CardControl()
        {
            InitializeComponent();
            SetupCard();
        }

        private void SetupCard()
        {
            // Set control appearance
            this.Size = new Size(250, 80); // Adjust size as needed
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;

            Panel topLine = new Panel();
            // This reads this.Width after the size is set above, so the strip is 250 wide. It is
            // not anchored or docked, so it keeps that width if the card is later resized.
            topLine.Size = new Size(this.Width, 5);
            topLine.Location = new Point(0, 0);
            topLine.BackColor = Color.Lavender; 

            Panel bottomLine = new Panel();
            bottomLine.Size = new Size(this.Width, 2);
            // At y 30 the 2-pixel strip runs between the caption row (y 10) and the value row (y
            // 35). It also crosses the icon's area (y 15 to 65), where the icon covers it because
            // it was added earlier and so sits higher in z-order.
            bottomLine.Location = new Point(0, 30);
            bottomLine.BackColor = Color.Green;

            PictureBox icon = new PictureBox();
            icon.Size = new Size(50, 50);
            icon.Location = new Point(10, 15); // Adjusted Y for layout
            icon.SizeMode = PictureBoxSizeMode.StretchImage;
            
            // Add detail label
            Label detailLabel = new Label();
            detailLabel.Text = "Detail";
            detailLabel.Font = new Font("Arial", 10, FontStyle.Regular);
            detailLabel.ForeColor = Color.SteelBlue;
            detailLabel.Location = new Point(70, 10);
            detailLabel.AutoSize = true;

            Label valueLabel = new Label();
            valueLabel.Text = "0";
            valueLabel.Font = new Font("Arial", 16, FontStyle.Bold);
            valueLabel.ForeColor = Color.Black;
            valueLabel.Location = new Point(70, 35);
            valueLabel.AutoSize = true;

            // The add order fixes the Controls indices: icon 0, detail label 1, value label 2.
            // Icon, Detail and Value cast exactly these indices, so inserting or reordering a
            // child here makes them throw InvalidCastException or touch the wrong label.
            this.Controls.Add(icon);
            this.Controls.Add(detailLabel);
            this.Controls.Add(valueLabel);
            this.Controls.Add(topLine);
            this.Controls.Add(bottomLine);
        }

        /// <summary>
        /// This builds the same card as SetupCard, except that the green strip is 5 pixels high at
        /// y 5, directly beneath the top strip, and the caption is gray. It adds the children in
        /// the same order, so the index-based properties fit it too.
        /// </summary>
        private void SetupCardReserve()
        {
            // Set control appearance
            this.Size = new Size(250, 80); // Adjust size as needed
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;

            Panel topLine = new Panel();
            topLine.Size = new Size(this.Width, 5);
            topLine.Location = new Point(0, 0);
            topLine.BackColor = Color.Lavender;

            Panel bottomLine = new Panel();
            bottomLine.Size = new Size(this.Width, 5);
            bottomLine.Location = new Point(0, 5);
            bottomLine.BackColor = Color.Green;

            PictureBox icon = new PictureBox();
            icon.Size = new Size(50, 50);
            icon.Location = new Point(10, 15); // Adjusted Y for layout
            icon.SizeMode = PictureBoxSizeMode.StretchImage;
            
            Label detailLabel = new Label();
            detailLabel.Text = "Detail";
            detailLabel.Font = new Font("Arial", 10, FontStyle.Regular);
            detailLabel.ForeColor = Color.Gray;
            detailLabel.Location = new Point(70, 10);
            detailLabel.AutoSize = true;

            Label valueLabel = new Label();
            valueLabel.Text = "0";
            valueLabel.Font = new Font("Arial", 16, FontStyle.Bold);
            valueLabel.ForeColor = Color.Black;
            valueLabel.Location = new Point(70, 35);
            valueLabel.AutoSize = true;

            this.Controls.Add(icon);
            this.Controls.Add(detailLabel);
            this.Controls.Add(valueLabel);
            this.Controls.Add(topLine);
            this.Controls.Add(bottomLine);
        }

        

        public String Detail
        {
            get { return ((Label)this.Controls[1]).Text; }
            set { ((Label)this.Controls[1]).Text = value; }
        }

        public String Value
        {
            get { return ((Label)this.Controls[2]).Text; }
            set { ((Label)this.Controls[2]).Text = value; }
        }

        public Image Icon
        {
            get { return ((PictureBox)this.Controls[0]).Image; }
            set { ((PictureBox)this.Controls[0]).Image = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal and only once components
            // exists. base.Dispose then disposes the child controls held in Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}

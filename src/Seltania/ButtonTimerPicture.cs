/*
 * Shows a downloaded image as a clickable countdown button and lets the user drag its window.
 * While idle, a left click swaps in the gray copy, shows a seconds label over the bottom third and
 * starts a one-second timer. Once the count is below one, timerCallback restores the color image
 * and hides the label. While counting, a right click opens a menu that shifts or cancels the
 * count. Middle-button drags move the owning form, and each mouse release saves where the overlay
 * forms are.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Seltania
{
  [DesignerCategoryAttribute("Code")]
  class ButtonTimerPicture : System.Windows.Forms.PictureBox
  {
    // Essentialy PictureBoxes
    private String imageURL;
    /// <summary>
    /// Both originals live as long as the control. Image is always given a clone, so the shown
    /// picture can be disposed on every swap without touching them.
    /// </summary>
    private Image m_sourceImage = null;
    private Image m_grayImage = null;

    // Countdown Timer Handler
    private bool timerActive = false;
    private Timer timer = new Timer();
    private Label timerLabel;
    /// <summary>
    /// The number of seconds each countdown starts from.
    /// </summary>
    private Int64 timerMaxSeconds;
    /// <summary>
    /// Seconds left. The label shows a new value only after the next tick, and the menu items can
    /// push this below zero.
    /// </summary>
    private Int64 timerCurSeconds;

    // Moving boxes
    private Boolean isMouseDown = false;
    private Point mouseDownLocation;


    /// <summary>
    /// The picture is _width wide and _height high.
    /// </summary>
    public ButtonTimerPicture(string _url,
                             Int64 _maxTime,
                             Int32 _height,
                             Int32 _width)
    {
      // The important stuff
      imageURL = _url;
      timerMaxSeconds = _maxTime;

      // PictureBox stuff
      System.Net.WebClient wc = new System.Net.WebClient();
      // The download runs synchronously during construction, so a failed request throws out of the
      // constructor.
      m_sourceImage = Image.FromStream(wc.OpenRead(_url));
      m_grayImage = m_sourceImage.ToGrayScale();

      this.BorderStyle = BorderStyle.None;
      this.Size = new Size(_width, _height);
      this.SizeMode = PictureBoxSizeMode.StretchImage;
      this.Location = new Point(0, 0);
      this.BackColor = Color.Green;
      this.Padding = Padding.Empty;

      // TIMER INITIALIZATION
      Int32 labelSize = _height / 3;
      // The label fills the bottom third. For a control 64 pixels high, labelSize is 21 by integer
      // division, so the label sits at y 43 and is as wide as the picture.
      timerLabel = new Label
      {
        Size = new Size(_width, labelSize),
        Font = new Font("Arial", 10, FontStyle.Bold),
        ForeColor = Color.White,
        Location = new Point(0, (_height - labelSize)),
        BorderStyle = BorderStyle.None,
        TextAlign = ContentAlignment.MiddleCenter,
        BackColor = Color.DarkSlateGray,
        Visible = false
      };
      //Link the events together
      timerLabel.MouseClick +=
         new System.Windows.Forms.MouseEventHandler(this.timerLabelOnClick);
      // The label covers part of the picture, so it gets the same drag handlers and forwards its
      // clicks, acting like the picture underneath it.
      timerLabel.MouseDown +=
         new System.Windows.Forms.MouseEventHandler(this.timerLabel_MouseDown);
      timerLabel.MouseMove +=
         new System.Windows.Forms.MouseEventHandler(this.timerLabel_MouseMove);
      timerLabel.MouseUp +=
         new System.Windows.Forms.MouseEventHandler(this.timerLabel_MouseUp);

      this.Controls.Add(timerLabel);

      //Display No Cooldown at start-up
      this.Image = (Image)m_sourceImage.Clone();

      // Countdown Timer Callback Setup
      timer.Interval = 1000;
      timer.Tick += new EventHandler(timerCallback);

      this.MouseClick += new MouseEventHandler(this.picOnClick);
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.timerLabel_MouseDown);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.timerLabel_MouseMove);
      this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.timerLabel_MouseUp);

      mouseDownLocation = this.Location;
    }

    //We need a function to be called when the timer's count down
    //Subroutines started by timers need a haneler event
    private void timerCallback(Object sender, EventArgs e)
    {
      // Example with 3 seconds: the label reads 3, ticks then show 2, 1 and 0, and the tick after
      // 0 resets everything. A count pushed negative by the menu resets on the next tick.
      if (timerCurSeconds >= 1)
      {
        timerCurSeconds -= 1;
        timerLabel.Text = timerCurSeconds.ToString();
      }
      else
      {
        //Get rid of the gray box, and restore states
        this.Image.Dispose();
        this.Image = null;
        this.Image = (Image)m_sourceImage.Clone();
        timerActive = false;
        timer.Enabled = false;
        timerCurSeconds = timerMaxSeconds;
        timerLabel.Text = "";
        timerLabel.Visible = false;
      }
    }

    /// <summary>
    /// Only the middle button starts a drag. The press point is in the coordinates of whichever
    /// control raised the event.
    /// </summary>
    private void timerLabel_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Middle)
      {
        this.isMouseDown = true;
        this.mouseDownLocation = e.Location;
      }
    }
    private void timerLabel_MouseMove(object sender, MouseEventArgs e)
    {
      if (this.isMouseDown)
      {
        // Moves the form by how far the pointer has left the press point. Pressed at (10,10) and
        // now at (15,12), the form shifts 5 right and 2 down.
        this.FindForm().Location = new Point(this.FindForm().Location.X - mouseDownLocation.X + e.X,
                                             this.FindForm().Location.Y - mouseDownLocation.Y + e.Y);
        this.FindForm().Update();
      }
    }
    /// <summary>
    /// Runs when any button is released, not only after a drag, so every click also rewrites the
    /// location file.
    /// </summary>
    private void timerLabel_MouseUp(object sender, MouseEventArgs e)
    {
      this.isMouseDown = false;

      List<Point> newLocations = new List<Point>();
      // Handle saving to current file
      foreach (System.Windows.Forms.Form openForm in System.Windows.Forms.Application.OpenForms)
      {
        // An exact type match, so forms of a derived type are not saved. The list follows the
        // order of Application.OpenForms.
        if (openForm.GetType() == typeof(f_ChampionOverlayTemplate))
        {
          newLocations.Add(openForm.Location);
        }
      }
      // Write out
      File.WriteAllText("form_locations.json", Newtonsoft.Json.JsonConvert.SerializeObject(newLocations));
    }

    private void timerLabelOnClick(object sender, MouseEventArgs e)
    {
      picOnClick(sender, e);
    }

    /// <summary>
    /// These change a running count only. The label updates at the next tick: a count of 10 plus 5
    /// makes that tick show 14.
    /// </summary>
    private void MenuAdd5Seconds(System.Object sender, System.EventArgs e)
    {
      timerCurSeconds += 5;
    }
    private void MenuMinus5Seconds(System.Object sender, System.EventArgs e)
    {
      timerCurSeconds -= 5;
    }
    private void MenuAdd10Seconds(System.Object sender, System.EventArgs e)
    {
      timerCurSeconds += 10;
    }
    private void MenuMinus10Seconds(System.Object sender, System.EventArgs e)
    {
      timerCurSeconds -= 10;
    }
    private void MenuAdd20Seconds(System.Object sender, System.EventArgs e)
    {
      timerCurSeconds += 20;
    }
    private void MenuMinus20Seconds(System.Object sender, System.EventArgs e)
    {
      timerCurSeconds -= 20;
    }

    private void MenuCancelTimer(object sender, EventArgs e)
    {
      this.Image.Dispose();
      this.Image = null;
      this.Image = (Image)m_sourceImage.Clone();
      this.timerActive = false;
      this.timer.Enabled = false;
      this.timerCurSeconds = timerMaxSeconds;
      this.timerLabel.Text = "";
      this.timerLabel.Visible = false;
    }

    //Toggle the picture
    private void picOnClick(object sender, MouseEventArgs e)
    {
      // ACTIVATES AN ACTIVE SUMMONER SPELL TIMER
      if (this.timerActive == true)
      {
        // While counting, only a right click does anything. A fresh menu is built each time and
        // shown at the click point.
        if (e.Button == MouseButtons.Right)
        {
          System.Windows.Forms.ContextMenu cm = new System.Windows.Forms.ContextMenu();
          cm.MenuItems.Add("-5 Seconds", new EventHandler(MenuMinus5Seconds));
          cm.MenuItems.Add("+5 Seconds", new EventHandler(MenuAdd5Seconds));
          cm.MenuItems.Add("-");
          cm.MenuItems.Add("-10 Seconds", new EventHandler(MenuMinus10Seconds));
          cm.MenuItems.Add("+10 Seconds", new EventHandler(MenuAdd10Seconds));
          cm.MenuItems.Add("-");
          cm.MenuItems.Add("-20 Seconds", new EventHandler(MenuMinus20Seconds));
          cm.MenuItems.Add("+20 Seconds", new EventHandler(MenuAdd20Seconds));
          cm.MenuItems.Add("-");
          cm.MenuItems.Add("Cancel Timer", new EventHandler(MenuCancelTimer));
          cm.Show(this, e.Location);
        }
      }
      // ENABLES A SUMMONER SPELL TIMER
      else
      {
        // While idle, only a left click starts the countdown.
        if (e.Button == MouseButtons.Left)
        {
          this.Image.Dispose();
          this.Image = null;
          this.Image = (Image)m_grayImage.Clone();
          timerActive = true;
          timer.Enabled = true;
          timerCurSeconds = timerMaxSeconds;
          timerLabel.Text = timerMaxSeconds.ToString();
          timerLabel.Visible = true;
        }
      }
      this.Update();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        // The timer stops with the control; the shown Image is left to the base PictureBox.
        timer.Dispose();
        m_sourceImage.Dispose();
        m_grayImage.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}

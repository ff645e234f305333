using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace ELDENIA.WindowsUI.Controls
{
	/// <summary>
	/// A label that continuously scrolls its text from right to left.
	/// </summary>
	public class EldeniaMarqueeLabel : System.Windows.Forms.UserControl 
	{
		private System.ComponentModel.Container components=null;
		private Animate animator;
		private System.Windows.Forms.Label lLead;
		private System.Windows.Forms.Label lTrail;
		string _text;
		int _speed;
		int _distance;
		Thread animationThread;

		/// <summary>
		/// Congiuration Constructor
		/// </summary>
		public EldeniaMarqueeLabel()
		{
			InitializeComponent();
			_speed=1;
			_distance=1;
			// Must follow InitializeComponent, because it sets both label texts and widths.
			OnTextChanged(new EventArgs());
			//start thread to control scrolling
			animator=new Animate(this);
			animationThread=new Thread(new ThreadStart(animator.doAnimate));
			// Because the thread is a background thread, it does not keep the process alive after
			// the forms close.
			animationThread.IsBackground=true;
			animationThread.Priority=ThreadPriority.Lowest;
			animationThread.Start();
		}

		private void InitializeComponent()
		{
			this.lLead = new System.Windows.Forms.Label();
			this.lTrail = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lLead
			// 
			this.lLead.Location = new System.Drawing.Point(0, 0);
			this.lLead.Name = "lLead";
			this.lLead.TabIndex = 0;
			this.lLead.Width=this.Width;
			this.lLead.Height=this.Height;
			// 
			// Trail
			// 
			this.lTrail.Location = new System.Drawing.Point(100, 0);
			this.lTrail.Name = "lTrail";
			this.lTrail.TabIndex = 0;
			this.lTrail.Width=this.Width;
			this.lTrail.Height=this.Height;
			this.lTrail.Left=this.Width;
			// 
			// _marqueLabel
			// 
			this.Controls.Add(this.lLead);
			this.Controls.Add(this.lTrail);
			this.Name = "MarqueLabel";
			this.Size = new System.Drawing.Size(100, 23);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The interval at which the text will move in milliseconds.
		/// </summary>
		[Category("Behavior"),Description("The interval at which the text will move in milliseconds."),Browsable(true)]
		public int Speed
		{
			set{_speed=value;}
			get{return _speed;}
		}

		/// <summary>
		/// The distance the text moves.
		/// </summary>
		[Category("Behavior"),Description("The distance the text moves."),Browsable(true)]
		public int Distance
		{
			set{_distance=value;}
			get{return _distance;}
		}

		/// <summary>
		/// The text to be scrolled.
		/// </summary>
		[Browsable(true),
		 Category("Behavior"),
		 Description("The text to be scrolled."),
		 Localizable(true),
		 DefaultValue(""),
		 Bindable(true),
		 Editor("System.Design.TextEditor, System.Design.dll", typeof(System.Drawing.Design.UITypeEditor))]
		public string ScrollText
		{
			set
			{
				_text=value;
				OnTextChanged(new EventArgs());
			}
			get
			{
				if(_text==null)
				{
					// A null value is turned into an empty string on read.
					_text=string.Empty;
				}
				return _text;
			}
		}

		/// <summary>
		/// Clean up
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if(animator!=null)
				{
					animator.Exit();
				}
				if(lLead!=null)
				{
					lLead.Dispose();
				}
				if(lTrail!=null)
				{
					lTrail.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Called when the text changes. Allows sizes/locations to refresh themselves.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnTextChanged(EventArgs e)
		{
			lLead.Text=_text;
			lTrail.Text=_text;
			base.OnTextChanged (e);
			OnSizeChanged(e);
		}

		/// <summary>
		/// Called when the marqee control changes size. It will resize the labels such that all text is included.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnSizeChanged(EventArgs e)
		{
			lLead.Location= new Point(0,0);
			// Each label is at least as wide as the control, so short text still spans the view,
			// while longer text keeps its measured width.
			lLead.Width=(int)Math.Max(Width,GetTextSize(lLead).Width);
			lLead.Height=Height;
			lTrail.Width=(int)Math.Max(Width,GetTextSize(lTrail).Width);
			lTrail.Height=Height;	
			// The trail starts directly right of the lead, which sits at 0.
			lTrail.Left=lTrail.Width;
			base.OnSizeChanged (e);
		}
  
		/// <summary>
		/// Measures the text contained in the control.
		/// </summary>
		/// <param name="c"></param>
		/// <returns>
		/// A SizeF that represents the width and height of the control
		/// </returns>
		private SizeF GetTextSize(Control c)
		{
			// This needs a window handle for the label, and the Graphics is released even if
			// measuring throws.
			Graphics g=Graphics.FromHwnd(c.Handle);
			try
			{
				return g.MeasureString(c.Text,c.Font);
			}
			finally
			{
				g.Dispose();
			}
		}

		/// <summary>
		/// Runs the loop that controls the scrolling.
		/// </summary>
		private class Animate
		{
			EldeniaMarqueeLabel _l;
			bool _exit;

			/// <summary>
			/// Configuration constructor
			/// </summary>
			/// <param name="l"></param>
			public Animate(EldeniaMarqueeLabel l)
			{
				_l=l;
				_exit=false;
			}

			/// <summary>
			/// Changes the property that stops the thread from scrolling
			/// </summary>
			public void Exit()
			{
				_exit=true;
			}

			/// <summary>
			/// Controls moving the lead and trail labels
			/// </summary>
			public void doAnimate()
			{
				// The flag is checked once per step, so Exit stops the loop only after the current
				// sleep ends.
				while(!_exit)
				{
					// The labels belong to the UI thread, so each step runs there; a control that has
					// no window yet or is being disposed skips the step.
					try
					{
						if(_l.IsHandleCreated)
						{
							_l.Invoke(new MethodInvoker(delegate
							{
								if(_exit)
								{
									return;
								}
								_l.lLead.Left-=_l._distance;
								_l.lTrail.Left-=_l._distance;
								// The lead has moved fully past the left edge, so it is placed after the trail
								// to keep the loop gapless.
								if(_l.lLead.Left+_l.lLead.Width<=0)
								{
									// A trail at least as wide as the control gets the lead right after its
									// end. For example, a trail of width 150 at left -20 puts the lead at 130.
									if(_l.lTrail.Width>=_l.Width)
									{
										_l.lLead.Left=_l.lTrail.Width+_l.lTrail.Left;
									}
									else
									{
										_l.lLead.Left=_l.lTrail.Left+_l.Width;
									}

								}
								// This mirrors the lead case, with the roles of the two labels swapped.
								if(_l.lTrail.Left+_l.lTrail.Width<=0)
								{
									if(_l.lLead.Width>=_l.Width)
									{
										_l.lTrail.Left=_l.lLead.Width+_l.lLead.Left;
									}
									else
									{
										_l.lTrail.Left=_l.lLead.Left+_l.Width;
							
									}
								}
							}));
						}
					}
					catch(InvalidOperationException)
					{
						// The window went away between the check and the call (ObjectDisposedException
						// derives from it); the loop ends once Exit has been called.
					}
					// Speed is the pause in milliseconds between steps, and Distance is the pixels
					// moved per step.
					Thread.Sleep(_l.Speed);
				}
			}
		}
	}
}

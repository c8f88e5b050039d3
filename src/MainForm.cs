/*
 * An empty form whose Dispose passes the disposing flag straight through to the base Form.
 */
using System.Windows.Forms;

public class MainForm: Form
{
  public MainForm()
  {
  }

  protected override void Dispose(bool disposing)
  {
    if (disposing)
    {
      try
      {
       ;
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      base.Dispose(false);
    }
  }
}

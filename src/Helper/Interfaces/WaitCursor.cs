using System;
using System.Windows.Forms;

namespace id.go.torlator.sibaja.Helper.Interfaces
{
    /// <summary>
    /// Shows the wait cursor on a form until disposed; with appWide it is shown on every open form.
    /// </summary>
    class WaitCursor : IDisposable
    {
        private readonly Form _form;
        private readonly bool _appWide;

        public WaitCursor(Form form, bool appWide = true)
        {
            _form = form;
            _appWide = appWide;
            if (_appWide) Application.UseWaitCursor = true;
            _form.Cursor = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            if (_appWide) Application.UseWaitCursor = false;
            _form.Cursor = Cursors.Default;
        }
    }
}

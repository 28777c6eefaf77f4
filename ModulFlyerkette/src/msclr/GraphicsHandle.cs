/*
 * Wraps a Graphics object and owns it. Both accessors return the same stored instance, and
 * disposing the wrapper disposes that Graphics if it is not null.
 */
using System;
using System.Drawing;

namespace msclr
{
    internal class GraphicsHandle : IDisposable
    {
        private Graphics m_handle;

        public GraphicsHandle(Graphics _ptr)
        {
            m_handle = _ptr;
        }

        public Graphics GetGraphics()
        {
            return m_handle;
        }

        public Graphics MemberSelection()
        {
            return m_handle;
        }

        private void DisposeHandle()
        {
            if (valid())
                m_handle.Dispose();
        }

        private bool valid()
        {
            return (m_handle != null);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only a call with disposing true, as made by the public Dispose, releases the
            // Graphics.
            if (disposing)
                DisposeHandle();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}

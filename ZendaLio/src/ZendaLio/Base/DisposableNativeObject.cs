using System;

namespace ZendaLio.Base
{
    /// <summary>
    /// Base of the managed wrappers over native objects. The wrapper frees its native object once,
    /// through DisposeUnmanaged, on Dispose or else from the finalizer, and only when it owns it: a
    /// wrapper made over a borrowed pointer never frees it.
    /// </summary>
    public abstract class DisposableNativeObject : IDisposable
    {
        /// <summary>
        /// Address of the native object; IntPtr.Zero when there is none or it has been freed.
        /// </summary>
        protected IntPtr ptr = IntPtr.Zero;
        private bool owns;
        private bool disposed;

        /// <summary>
        /// For a wrapper that sets ptr itself to an object it does not own.
        /// </summary>
        protected DisposableNativeObject()
        {
            this.owns = false;
        }

        protected DisposableNativeObject(IntPtr ptr, bool owns)
        {
            this.ptr = ptr;
            this.owns = owns;
        }

        ~DisposableNativeObject()
        {
            Dispose(false);
        }

        public IntPtr NativePtr
        {
            get { return ptr; }
        }

        protected bool IsDisposed
        {
            get { return disposed; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;
            disposed = true;
            if (owns)
                DisposeUnmanaged();
            ptr = IntPtr.Zero;
        }

        /// <summary>
        /// Frees the native object. Derived classes free it and then call this base, which forgets
        /// the address.
        /// </summary>
        protected virtual void DisposeUnmanaged()
        {
            ptr = IntPtr.Zero;
        }
    }
}

/*
 * A late-bound COM interface for getting forms and saving signature images.
 */
using System.Runtime.InteropServices;

namespace Obvodex.STSeries {

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISignAndSave {
        int GetNewForm();

        /// <summary>
        /// COM export gives this overload a suffixed name, since IDispatch has no overloading.
        /// </summary>
        int GetNewForm(int width, int height);

        void SaveSignatureImage(int width, int height);
    }
}

using System.Drawing;
using System.Runtime.InteropServices;

namespace rtp1 {

    public static unsafe class Module1 {

        // The points drawn on the canvas, 8 bytes (one Point) an entry.
        public static std.vector* draw = std.vector.Create();

        // The output letters as a native C string: room for 52 letters and the NUL.
        public static sbyte* letters = (sbyte*)Marshal.AllocHGlobal(53);

        /// <summary>
        /// Case 0 writes a-z, 1 writes A-Z and 2 writes a-z then A-Z, one letter for each output of
        /// the network.
        /// </summary>
        public static void SetLetters(int letterCase, sbyte* letters) {
            int n = 0;
            if (letterCase != 1)
                for (char c = 'a'; c <= 'z'; c++) letters[n++] = (sbyte)c;
            if (letterCase != 0)
                for (char c = 'A'; c <= 'Z'; c++) letters[n++] = (sbyte)c;
            letters[n] = 0;
        }
    }
}

namespace std {

    /// <summary>
    /// A vector of Points in unmanaged memory. first and last are byte offsets into data, so that
    /// they stay ints in a 64-bit process; end is the byte size of the storage.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct vector {
        public int first;
        public int last;
        public int end;
        public byte* data;

        public static vector* Create() {
            vector* v = (vector*)Marshal.AllocHGlobal(sizeof(vector));
            v->first = v->last = 0;
            v->end = 64 * sizeof(Point);
            v->data = (byte*)Marshal.AllocHGlobal(v->end);
            return v;
        }

        public void push_back(Point point) {
            if (last == end) {
                end *= 2;
                data = (byte*)Marshal.ReAllocHGlobal((System.IntPtr)data, (System.IntPtr)end);
            }
            *(Point*)(data + last) = point;
            last += sizeof(Point);
        }
    }
}

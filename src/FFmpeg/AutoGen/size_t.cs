namespace FFmpeg.AutoGen
{
    // typedef unsigned int size_t
    public struct size_t
    {
        /// <summary>
        /// Fixed at 32 bits to match the unsigned int typedef.
        /// </summary>
        public uint value;
    }
}

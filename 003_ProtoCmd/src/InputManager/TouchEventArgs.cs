namespace InputManager
{
    // One touch (or mouse press) as InputMgr reports it: the finger's id and its screen position.
    public class TouchEventArgs
    {
        public int Code;
        public float x;
        public float y;

        public TouchEventArgs(int code, float fX, float fY)
        {
            Code = code;
            x = fX;
            y = fY;
        }

        // The position in whole pixels.
        public int PosX
        {
            get { return (int)x; }
        }

        public int PosY
        {
            get { return (int)y; }
        }
    }
}

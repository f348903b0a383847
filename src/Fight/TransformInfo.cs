using UnityEngine;

namespace Fight
{
    /// <summary>
    /// A box to test against: the transform it belongs to and its box collider's centre and size.
    /// </summary>
    public class TransformInfo
    {
        public Transform tran = null;
        public float centerX = 0f;
        public float centerY = 0f;
        public float sizeX = 0f;
        public float sizeY = 0f;
    }
}

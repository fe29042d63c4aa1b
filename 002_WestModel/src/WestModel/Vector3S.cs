/*
 * Plain x, y, z float holder. It has a parameterless constructor, one taking three floats and one
 * copying from a UnityEngine Vector3. Its values are set through X, Y and Z.
 */
using UnityEngine;

namespace WestModel
{
    public class Vector3S
    {
        private float x;
        private float y;
        private float z;

        public Vector3S() {
        }

        public Vector3S(float x, float y, float z) {
        }

        public Vector3S(Vector3 vector) {
        }

        public float X {
            set {
            }
        }

        public float Y {
            set {
            }
        }

        public float Z {
            set {
            }
        }
    }
}

/*
 * Starting state of one building: its type, its level and the grid cell it occupies. The grid
 * position is held as ints here, whereas InitialVegetationData holds its positions as floats.
 */
using BaseModel;


namespace WestModel
{
    public class InitialBuildingData
    {
        private BuildingType type;

        private int level;

        private int gridPositionX;

        private int gridPositionY;

        public InitialBuildingData ()
        {}

        public BuildingType Type {
            set {
                type = value;
            }
        }

        public int Level {
            set {
                level = value;
            }
        }

        public int GridPositionX {
            set {
                gridPositionX = value;
            }
        }

        public int GridPositionY {
            set {
                gridPositionY = value;
            }
        }
    }
}

/*
 * Starting town layout: grid width and height, counts of characters and vegetation, and lists of
 * InitialBuildingData and InitialVegetationData entries. The counts are stored independently of
 * the two lists. Every value is written through a setter-only property.
 */
using BaseModel;
using System.Collections.Generic;

namespace WestModel
{
    public class InitialTownData
    {
        private int gridWidth;

        private int gridHeight;

        private int numCharacters;

        private int numVegetations;

        private List<InitialBuildingData> buildingData;

        private List<InitialVegetationData> vegetationData;

        public InitialTownData ()
        {}

        public int GridWidth {
            set {
                gridWidth = value;
            }
        }

        public int GridHeight {
            set {
                gridHeight = value;
            }
        }

        public int NumCharacters {
            set {
                numCharacters = value;
            }
        }

        public int NumVegetations {
            set {
                numVegetations = value;
            }
        }

        public List<InitialBuildingData> BuildingData {
            set {
                buildingData = value;
            }
        }

        public List<InitialVegetationData> VegetationData {
            set {
                vegetationData = value;
            }
        }
    }
}

/*
 * Write-only record of a PvE mission: its string id, map tile type, level, file name and display
 * name.
 */
using System;
using BaseModel;


namespace WestModel
{
    public class PVEMission
    {
        private string id;

        /// <summary>
        /// Uses MapTileType, the same enum with which MapTile and MapModel classify tiles.
        /// </summary>
        private MapTileType type;

        private int level;

        private string fileName;

        private string name;

        public PVEMission ()
        {}

        public string Id {
            set {
                id = value;
            }
        }

        public MapTileType Type {
            set {
                type = value;
            }
        }

        public int Level {
            set {
                level = value;
            }
        }

        public string FileName {
            set {
                fileName = value;
            }
        }

        public string Name {
            set {
                name = value;
            }
        }
    
    }
}

/*
 * Models the color-correction settings kept in the "ccm" section of a JSON file: a 3x3 matrix plus
 * an exposure EV value. CCMParams stores the matrix as a jagged array so it serializes as nested
 * JSON arrays, and converts it to and from a rectangular float[3,3] for computation. CCMConfig
 * wraps those parameters with a version and reuses the ConfigBase load and save helpers, falling
 * back to an identity matrix at EV 0.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorbeVan.Core.Configs
{
    public class CCMParams
    {
        /// <summary>
        /// Serialized as a JSON array of three rows, each a three-element array; the outer index is
        /// the row.
        /// </summary>
        [JsonProperty("ccmMatrix")]
        public float[][] CCMMatrix { get; set; }
        
        [JsonProperty("exposureEV")]
        public float ExposureEV { get; set; } = 0;
        
        /// <summary>
        /// 将参数中的二维交错数组转换为二维数组,统一使用row_major存储
        /// <br/>
        /// <br/>1 2 3                                             
        /// <br/>A = 4 5 6              A=float[] {1,2,3,4,5,6,7,8,9}
        /// <br/>7 8 9                                             
        /// 
        /// </summary>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException"></exception>
        public float[,] ToMatrix()
        {
            // 检查矩阵维度
            if (CCMMatrix == null || CCMMatrix.Length != 3 || CCMMatrix[0].Length != 3)
                throw new InvalidOperationException("CCM矩阵必须是3x3的数组");

            // Copied element by element, so the returned matrix is independent of CCMMatrix; for
            // the identity default, matrix[1,1] is 1 and matrix[1,0] is 0.
            float[,] matrix = new float[3, 3];
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    matrix[i, j] = CCMMatrix[i][j];
                }
            }
            return matrix;
        }

        /// <summary>
        /// 从二维矩阵创建CCMParams实例
        /// </summary>
        /// <param name="matrix">3x3的float矩阵</param>
        /// <param name="ev">曝光EV值</param>
        /// <returns>新的CCMParams实例</returns>
        /// <exception cref="ArgumentException"></exception>
        public static CCMParams FromMatrix(float[,] matrix, float ev)
        {
            // A null matrix or any shape other than 3x3 is rejected before copying.
            if (matrix == null || matrix.GetLength(0) != 3 || matrix.GetLength(1) != 3)
                throw new ArgumentException("输入矩阵必须是3x3的数组");

            // Each row gets a fresh array, so later edits to the input matrix do not reach the
            // returned instance.
            float[][] jaggedArray = new float[3][];
            for (int i = 0; i < 3; i++)
            {
                jaggedArray[i] = new float[3];
                for (int j = 0; j < 3; j++)
                {
                    jaggedArray[i][j] = matrix[i, j];
                }
            }

            return new CCMParams()
            {
                CCMMatrix = jaggedArray,
                ExposureEV = ev
            };
        }

    }

    public class CCMConfig : ConfigBase
    {
        private const string SECTION_NAME = "ccm";
        private const string CONFIG_FILE_NAME = "configs/ccm_config.json";

        protected override string DefaultConfigPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CONFIG_FILE_NAME);

        [JsonProperty("version")]
        public int Version { get; set; }
        
        [JsonProperty("params")]
        public CCMParams Params { get; set; }

        // 静态方法
        public static bool Exists(string configPath = null)
        {
            try
            {
                // Returns false rather than throwing for a missing file, an unreadable file or
                // invalid JSON; returns true only if the top-level "ccm" key is present.
                configPath = configPath ?? new CCMConfig().DefaultConfigPath;
                if (!File.Exists(configPath))
                    return false;
                var json = File.ReadAllText(configPath);
                var jsonObj = JObject.Parse(json);
                return jsonObj[SECTION_NAME] != null;
            }
            catch { return false; }
        }

        public static CCMConfig Load(string configPath = null)
        {
            configPath = configPath ?? new CCMConfig().DefaultConfigPath;
            return LoadConfigSection<CCMConfig>(SECTION_NAME, configPath) ?? CreateDefault();
        }

        public void Save(string configPath = null)
        {
            configPath = configPath ?? DefaultConfigPath;
            SaveConfigSection(SECTION_NAME, this, configPath);
        }

        /// <summary>
        /// Identity matrix: multiplying an RGB vector by it returns the same vector, so (10, 20,
        /// 30) stays (10, 20, 30).
        /// </summary>
        private static CCMConfig CreateDefault() => new CCMConfig
        {
            Version = 1,
            Params = new CCMParams
            {
                CCMMatrix = new float[][]{
                    new float[]{ 1.0f, 0, 0 },
                    new float[]{ 0, 1.0f, 0 },
                    new float[]{ 0, 0, 1.0f }
                },
                ExposureEV = 0
            }
        };
    }
}

/*
 * Plain data holders: a database holds an item table and a stage table, and each table wraps a
 * list of configs that carry only an integer id.
 */
using System.Collections.Generic;

namespace com.SelveLia.proto
{
    public class ConfigDatabase
    {
        public itemTable m_item_data;
        public StageTable m_Stage_data;
    }

    public class itemTable
    {
        public List<itemConfig> config;
    }

    public class StageTable
    {
        public List<StageConfig> config;
    }

    public class itemConfig
    {
        public int id;
    }

    public class StageConfig
    {
        public int id;
    }
}

/*
 * Looks up item and stage records by id in the ConfigDatabase given to InitConfig, which must run
 * before any getter. Each lookup builds its id dictionary on its first call and reuses it
 * afterward, so a later InitConfig call does not rebuild it.
 */
using com.SelveLia.proto;
using System.Collections.Generic;

public class GetConfig
{
    ConfigDatabase AllConfig;

    public void InitConfig(ConfigDatabase data)
    {
        AllConfig = data;
    }

    Dictionary<int, itemConfig> itemDic;
    public itemConfig Getitem(int id)
    {
        if (itemDic == null)
        {
            itemDic = new Dictionary<int, itemConfig>();
            foreach (itemConfig item in AllConfig.m_item_data.config)
            {
                // If two records share an id, the later one wins.
                itemDic[item.id] = item;
            }
        }
        if (itemDic.ContainsKey(id))
            return itemDic[id];

        // An unknown id gives null instead of throwing.
        return null;
    }

    public List<itemConfig> GetitemList()
    {
        return AllConfig.m_item_data.config;
    }

    Dictionary<int, StageConfig> StageDic;
    public StageConfig GetStage(int id)
    {
        if (StageDic == null)
        {
            StageDic = new Dictionary<int, StageConfig>();
            foreach (StageConfig stage in AllConfig.m_Stage_data.config)
            {
                StageDic[stage.id] = stage;
            }
        }
        if (StageDic.ContainsKey(id))
            return StageDic[id];

        return null;
    }

    public List<StageConfig> GetStageList()
    {
        return AllConfig.m_Stage_data.config;
    }

}

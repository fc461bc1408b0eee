/*
 * Builds an in-memory config database with two items and one stage, loads it through GetConfig,
 * and prints id lookups, list counts and a type found by name.
 */
#:project ../src
using System;
using System.Collections.Generic;
using com.SelveLia.proto;

ConfigDatabase data = new ConfigDatabase
{
    m_item_data = new itemTable { config = new List<itemConfig> { new itemConfig { id = 1 }, new itemConfig { id = 2 } } },
    m_Stage_data = new StageTable { config = new List<StageConfig> { new StageConfig { id = 10 } } }
};
GetConfig config = new GetConfig();
config.InitConfig(data);
// The tests expect the list getter to return the list passed in, so the item count printed here is
// 2.
Console.WriteLine("item 2: id " + config.Getitem(2).id + "; items: " + config.GetitemList().Count);
Console.WriteLine("stage 10: id " + config.GetStage(10).id + "; stages: " + config.GetStageList().Count);
Console.WriteLine("type GetConfig: " + SysUtil.GetTypeByName("GetConfig"));

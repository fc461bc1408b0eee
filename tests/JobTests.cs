/*
 * Tests GetConfig and SysUtil: each config test fills one table, loads it with InitConfig, and
 * checks that id lookups return the stored instances, that misses return null and that list
 * getters return the given list itself; the last test checks type lookup by name and its error
 * output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.SelveLia.proto;
using Xunit;

public class JobTests
{
    [Fact]
    public void ItemsAreFoundByIdAndListed()
    {
        itemConfig second = new itemConfig { id = 2 };
        // Shares id 1 with the first entry, and lookup of id 1 is expected to return this later
        // one.
        itemConfig last = new itemConfig { id = 1 };
        List<itemConfig> items = new List<itemConfig> { new itemConfig { id = 1 }, second, last };
        GetConfig config = new GetConfig();
        config.InitConfig(new ConfigDatabase { m_item_data = new itemTable { config = items } });

        Assert.Same(last, config.Getitem(1));
        Assert.Same(second, config.Getitem(2));
        Assert.Null(config.Getitem(3));
        Assert.Same(items, config.GetitemList());
    }

    [Fact]
    public void StagesAreFoundByIdAndListed()
    {
        StageConfig stage = new StageConfig { id = 5 };
        List<StageConfig> stages = new List<StageConfig> { stage };
        GetConfig config = new GetConfig();
        config.InitConfig(new ConfigDatabase { m_Stage_data = new StageTable { config = stages } });

        Assert.Same(stage, config.GetStage(5));
        Assert.Null(config.GetStage(6));
        Assert.Same(stages, config.GetStageList());
    }

    [Fact]
    public void TypeIsFoundByNameOrLoggedAsMissing()
    {
        Assert.Same(typeof(GetConfig), SysUtil.GetTypeByName("GetConfig"));

        // Captures standard error in a string so the missing-type message can be checked; the
        // finally block restores the original stream even if the assertion fails.
        StringWriter log = new StringWriter();
        TextWriter error = Console.Error;
        Console.SetError(log);
        try
        {
            Assert.Null(SysUtil.GetTypeByName("NoSuchType"));
        }
        finally
        {
            Console.SetError(error);
        }
        Assert.Contains("not find", log.ToString());
    }
}

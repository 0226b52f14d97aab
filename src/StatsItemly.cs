using System;

public class StatsItemly
{
}

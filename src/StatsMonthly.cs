using System;

public class StatsMonthly
{
}

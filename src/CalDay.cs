using System;

public class CalDay
{
}

using System;

public class Auto
{
}

using System;

public class Item
{
}

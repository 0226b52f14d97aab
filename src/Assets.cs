using System;

public class Assets
{
}

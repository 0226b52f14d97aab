using System;

public class User
{
}

using System;

public class Books
{
}

using System;

public class Sms
{
}
